using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks for a named resource that bindings can use.
/// </summary>
public readonly struct GetBindingResourceRequest : IApiRequest<IBindingManager, GetBindingResourceRequest, Optional<object?>>
{
    public GetBindingResourceRequest(string name, object? target)
    {
        Should.NotBeNull(name, nameof(name));
        Name = name;
        Target = target;
    }

    public string Name { get; }

    public object? Target { get; }
}
