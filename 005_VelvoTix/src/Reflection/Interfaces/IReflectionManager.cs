using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Reflection.Interfaces;

/// <summary>
/// Finds the members of types, attached members included; what it does comes from its components.
/// </summary>
public interface IReflectionManager : IApiProvider<IReflectionManager>, IComponentOwner<IReflectionManager>
{
}
