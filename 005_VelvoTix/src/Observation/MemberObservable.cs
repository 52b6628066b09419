using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Observation;

/// <summary>
/// How changes of a member are observed: a subscribe delegate taking the target and a listener.
/// Empty when the member cannot be observed.
/// </summary>
public readonly struct MemberObservable
{
    public MemberObservable(Func<object?, IEventListener, IReadOnlyMetadataContext?, ActionToken>? subscribe)
    {
        Subscribe = subscribe;
    }

    public Func<object?, IEventListener, IReadOnlyMetadataContext?, ActionToken>? Subscribe { get; }

    public bool IsEmpty => Subscribe == null;

    public ActionToken TryObserve(object? target, IEventListener listener, IReadOnlyMetadataContext? metadata = null) =>
        Subscribe?.Invoke(target, listener, metadata) ?? default;
}
