using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks the binding manager to build the bindings the builder describes on the target.
/// </summary>
public readonly struct BuildBindingsRequest<T> : IPooledListApiRequest<IBindingManager, BuildBindingsRequest<T>, IBinding>
{
    public BuildBindingsRequest(object target, T builder)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
        Builder = builder;
    }

    public object Target { get; }

    public T Builder { get; }
}
