using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Tells the binding manager's builder steps that a binding is being built: each may change its
/// context (its components such as "Mode", its handler); a step that answers with a binding builds
/// it in place of the builder.
/// </summary>
public readonly struct OnBuildingBindingRequest : IApiRequest<IBindingManager, OnBuildingBindingRequest, IBindingInternal>
{
    public OnBuildingBindingRequest(IBindingBuilderContext context)
    {
        Should.NotBeNull(context, nameof(context));
        Context = context;
    }

    public IBindingBuilderContext Context { get; }
}
