using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Busy.Interfaces;

/// <summary>
/// Hands out busy tokens; what it does comes from its components.
/// </summary>
public interface IBusyManager : IApiProvider<IBusyManager>, IComponentOwner<IBusyManager>
{
}
