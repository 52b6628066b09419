using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Views.Interfaces;

/// <summary>
/// Creates, finds and cleans up views; what it does comes from its components.
/// </summary>
public interface IViewManager : IApiProvider<IViewManager>, IComponentOwner<IViewManager>
{
}
