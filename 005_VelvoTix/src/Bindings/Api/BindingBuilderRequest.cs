using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks the binding manager to build one binding on the target with the builder's steps.
/// </summary>
public readonly struct BindingBuilderRequest<T> : IApiRequest<IBindingManager, BindingBuilderRequest<T>, IBinding>
{
    public BindingBuilderRequest(object target, T builder, Action<IBindingManager, IBindingBuilderContext, T> build)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(build, nameof(build));
        Target = target;
        Builder = builder;
        Build = build;
    }

    public object Target { get; }

    public T Builder { get; }

    public Action<IBindingManager, IBindingBuilderContext, T> Build { get; }
}
