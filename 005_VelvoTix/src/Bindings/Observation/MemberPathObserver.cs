using System.ComponentModel;
using System.Reflection;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Observation;
using VelvoTix.Observation.Interfaces;
using VelvoTix.Reflection.Enums;
using VelvoTix.Reflection.Interfaces;

namespace VelvoTix.Bindings.Observation;

/// <summary>
/// Follows a member path of a target through its public properties. Every object on the path that
/// raises PropertyChanged is watched: a change of the last member tells the listeners that the last
/// member changed, a change of an earlier one that the path changed, after which the path is
/// watched again from there. The target is held weakly.
/// </summary>
public sealed class MemberPathObserver : IMemberPathObserver
{
    private readonly WeakReference<object> _target;
    private readonly MemberPath _path;
    private readonly List<IMemberPathObserverListener> _listeners = new();
    private readonly List<(INotifyPropertyChanged Source, string Member, bool IsLast)> _subscriptions = new();

    public MemberPathObserver(object target, MemberPath path)
    {
        Should.NotBeNull(target, nameof(target));
        Should.NotBeNull(path, nameof(path));
        _target = new WeakReference<object>(target);
        _path = path;
    }

    public void AddListener(IMemberPathObserverListener listener, IReadOnlyMetadataContext? metadata = null)
    {
        Should.NotBeNull(listener, nameof(listener));
        lock (_listeners)
        {
            _listeners.Add(listener);
            if (_listeners.Count == 1)
                Subscribe();
        }
    }

    public object? GetLastMemberValue(IReadOnlyMetadataContext? metadata = null)
    {
        if (!_target.TryGetTarget(out var value))
            return null;
        foreach (var member in _path.Members)
        {
            value = GetValue(value, member);
            if (value == null)
                return null;
        }

        return value;
    }

    /// <summary>
    /// The last member of the path on the object before it, as the reflection manager finds it
    /// (an accessor or an event of that name).
    /// </summary>
    public MemberPathLastMember GetLastMember(IReadOnlyMetadataContext? metadata = null)
    {
        if (_path.Members.Length == 0 || !_target.TryGetTarget(out var value))
            return default;
        for (var i = 0; i < _path.Members.Length - 1; i++)
        {
            value = GetValue(value, _path.Members[i]);
            if (value == null)
                return default;
        }

        return new MemberPathLastMember(IDordelixService<IReflectionManager>.Optional?.TryGetMember(value.GetType(), MemberType.Accessor | MemberType.Event,
            MemberFlags.InstanceAll, _path.Members[^1], metadata));
    }

    public void Dispose()
    {
        lock (_listeners)
        {
            _listeners.Clear();
            Unsubscribe();
        }
    }

    private static object? GetValue(object source, string member) =>
        source.GetType().GetProperty(member, BindingFlags.Public | BindingFlags.Instance)?.GetValue(source);

    private void Subscribe()
    {
        if (!_target.TryGetTarget(out var value))
            return;
        for (var i = 0; i < _path.Members.Length && value != null; i++)
        {
            var member = _path.Members[i];
            if (value is INotifyPropertyChanged notify)
            {
                notify.PropertyChanged += OnPropertyChanged;
                _subscriptions.Add((notify, member, i == _path.Members.Length - 1));
            }

            value = GetValue(value, member);
        }
    }

    private void Unsubscribe()
    {
        foreach (var subscription in _subscriptions)
            subscription.Source.PropertyChanged -= OnPropertyChanged;
        _subscriptions.Clear();
    }

    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        IMemberPathObserverListener[] listeners;
        var isLast = false;
        lock (_listeners)
        {
            var found = false;
            foreach (var subscription in _subscriptions)
            {
                if (!ReferenceEquals(subscription.Source, sender) || !string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != subscription.Member)
                    continue;
                found = true;
                isLast = subscription.IsLast;
                break;
            }

            if (!found)
                return;
            if (!isLast)
            {
                Unsubscribe();
                Subscribe();
            }

            listeners = _listeners.ToArray();
        }

        foreach (var listener in listeners)
        {
            try
            {
                if (isLast)
                    listener.OnLastMemberChanged(this, null);
                else
                    listener.OnPathMembersChanged(this, null);
            }
            catch (Exception exception)
            {
                listener.OnError(this, exception, null);
            }
        }
    }
}
