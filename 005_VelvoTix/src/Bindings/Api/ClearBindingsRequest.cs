using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks the binding manager to dispose the bindings kept for a target: those stored under Path,
/// or all of them when Path is empty.
/// </summary>
public readonly struct ClearBindingsRequest : IVoidApiRequest<IBindingManager, ClearBindingsRequest>
{
    public ClearBindingsRequest(object target, string? path)
    {
        Should.NotBeNull(target, nameof(target));
        Target = target;
        Path = path;
    }

    public object Target { get; }

    public string? Path { get; }
}
