using VelvoTix.Api;
using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Bindings;

/// <summary>
/// All behaviour comes from the components registered with it.
/// </summary>
public sealed class BindingManager : ApiProviderBase<IBindingManager>, IBindingManager
{
}
