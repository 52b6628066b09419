using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks the binding manager to build the bindings the expression describes on the target.
/// </summary>
public readonly struct BuildBindingsRequest<T> : IPooledListApiRequest<IBindingManager, BuildBindingsRequest<T>, IBinding>, IBuildBindingsApiRequest<T>
{
    public BuildBindingsRequest(object target, T expression)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
        Expression = expression;
    }

    public object Target { get; }

    public T Expression { get; }
}
