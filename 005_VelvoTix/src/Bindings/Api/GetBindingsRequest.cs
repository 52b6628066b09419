using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks the binding manager for the bindings it keeps for a target.
/// </summary>
public readonly struct GetBindingsRequest : IPooledListApiRequest<IBindingManager, GetBindingsRequest, IBinding>
{
    public GetBindingsRequest(object target)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
    }

    public object Target { get; }
}
