using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Observation;

/// <summary>
/// Listeners of an object's members, each kept under the member it listens to. A listener that
/// answers false when raised is dropped.
/// </summary>
public sealed class MemberListenerCollection
{
    private readonly List<(IEventListener Listener, string Member)> _listeners = new();

    public int Count
    {
        get
        {
            lock (_listeners)
            {
                return _listeners.Count;
            }
        }
    }

    public ActionToken Add(IEventListener listener, string memberName)
    {
        Should.NotBeNull(listener, nameof(listener));
        Should.NotBeNull(memberName, nameof(memberName));
        var entry = (listener, memberName);
        lock (_listeners)
        {
            _listeners.Add(entry);
        }

        return ActionToken.FromDelegate(static (c, e) => ((MemberListenerCollection)c!).Remove(((IEventListener, string))e!), this, entry);
    }

    /// <summary>
    /// Raises the listeners of the member; an empty member name raises every listener.
    /// </summary>
    public void Raise(object? sender, object? message, string memberName, IReadOnlyMetadataContext? metadata = null)
    {
        (IEventListener Listener, string Member)[] listeners;
        lock (_listeners)
        {
            if (_listeners.Count == 0)
                return;
            listeners = _listeners.ToArray();
        }

        foreach (var entry in listeners)
        {
            if ((memberName == "" || entry.Member == memberName) && !entry.Listener.TryHandle(sender, message, metadata))
                Remove(entry);
        }
    }

    public void Clear()
    {
        lock (_listeners)
        {
            _listeners.Clear();
        }
    }

    private void Remove((IEventListener, string) entry)
    {
        lock (_listeners)
        {
            _listeners.Remove(entry);
        }
    }
}
