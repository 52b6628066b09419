using VelvoTix.Api.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Bindings.Api;

/// <summary>
/// Asks for an observer of a member path of the target.
/// </summary>
public readonly struct GetBindingObserverRequest : IApiRequest<IBindingManager, GetBindingObserverRequest, IMemberPathObserver?>
{
    public GetBindingObserverRequest(object target, object path)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(path, nameof(path));
        Target = target;
        Path = path;
    }

    public object Target { get; }

    public object Path { get; }
}
