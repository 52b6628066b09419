using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks for the type that a name in a binding expression stands for.
/// </summary>
public readonly struct ResolveBindingTypeRequest : IApiRequest<IBindingManager, ResolveBindingTypeRequest, Type?>
{
    public ResolveBindingTypeRequest(string typeName, object? state)
    {
        Should.NotBeNull(typeName, nameof(typeName));
        TypeName = typeName;
        State = state;
    }

    public string TypeName { get; }

    public object? State { get; }
}
