using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// Parses, builds and keeps bindings; what it does comes from its components.
/// </summary>
public interface IBindingManager : IApiProvider<IBindingManager>, IComponentOwner<IBindingManager>
{
}
