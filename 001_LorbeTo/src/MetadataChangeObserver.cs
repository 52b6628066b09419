/*
 * Decorates the clear, remove and set metadata handlers so that observers of a key receive new
 * values after the inner components have run. Observe creates one BehaviorSubject per key, seeded
 * with Owner's current value, and stores it in a registry that is shared by all handlers and
 * guarded by a lock. Clear snapshots every registered entry, runs the inner clear, and then
 * notifies each entry with null state. Remove notifies only when the inner call returned a value,
 * while set notifies after the inner set runs. Owner must be assigned before Observe is called.
 */
using System.Reactive.Subjects;
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Api;
using VelvoTix.Metadata.Interfaces;

// Publishes changes of metadata values as observable streams.
internal sealed class MetadataChangeObserver :
    IApiHandlerDecorator<ICompositeMetadataContext, ClearMetadataRequest, Unit>,
    IApiHandlerDecorator<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object>>,
    IApiHandlerDecorator<ICompositeMetadataContext, SetMetadataRequest, Unit>
{
    private readonly object _locker = new();
    /// <summary>
    /// Holds one entry per observed key. Entries are added only by Observe and are never removed
    /// here.
    /// </summary>
    private readonly Dictionary<IMetadataContextKey, ObserverEntry> _subscriberRegistry = [];
    private ApiProviderDecoratedComponents<ICompositeMetadataContext, ClearMetadataRequest, Unit> _clearComponents;
    private ApiProviderDecoratedComponents<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object>> _removeComponents;
    private ApiProviderDecoratedComponents<ICompositeMetadataContext, SetMetadataRequest, Unit> _setComponents;

    ApiProviderDecoratedComponents<ICompositeMetadataContext, ClearMetadataRequest, Unit> IApiHandlerDecorator<ICompositeMetadataContext, ClearMetadataRequest, Unit>.Components
    {
        get => _clearComponents;
        set => _clearComponents = value;
    }

    ApiProviderDecoratedComponents<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object>> IApiHandlerDecorator<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object>>.Components
    {
        get => _removeComponents;
        set => _removeComponents = value;
    }

    ApiProviderDecoratedComponents<ICompositeMetadataContext, SetMetadataRequest, Unit> IApiHandlerDecorator<ICompositeMetadataContext, SetMetadataRequest, Unit>.Components
    {
        get => _setComponents;
        set => _setComponents = value;
    }
    
    public int Priority => 1073741823;

    public ICompositeMetadataContext Owner { get; set; }

    public IObservable<T> Observe<T>(IMetadataContextKey<T> key)
    {
        Should.NotBeNull(key);
        lock (_locker)
        {
            // Repeated Observe calls for the same key share one subject. The cast below assumes
            // that the key was first registered with the same T.
            if (!_subscriberRegistry.TryGetValue(key, out var stateEntry))
            {
                // BehaviorSubject replays its latest value to each new subscriber, so it is seeded
                // with the value the owner holds now.
                var subject = new BehaviorSubject<T>(Owner.Get(key));
                stateEntry = new TypedObserverEntry<T>(key, subject);
                _subscriberRegistry[key] = stateEntry;
            }
            
            return ((TypedObserverEntry<T>)stateEntry).Subject;
        }
    }

    public Unit TryInvoke(ClearMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? members, CancellationToken cancellationToken)
    {
        using var items = new PooledItemOrList<ObserverEntry>(_subscriberRegistry.Count);
        // The entries are copied under the lock so that the notification loop can run without
        // holding it.
        lock (_locker)
        {
            foreach (var entry in _subscriberRegistry.Values)
                items.Add(entry);
        }

        // Entries that Observe adds after the snapshot are not notified by this clear.
        _clearComponents.TryInvoke(request, owner, members, cancellationToken);

        foreach (var item in items)
            item.Notify(owner, null);

        return default;
    }

    public Optional<object> TryInvoke(RemoveMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? members, CancellationToken cancellationToken)
    {
        var result = _removeComponents.TryInvoke(request, owner, members, cancellationToken);
        // Removing a key that held no value emits nothing to observers.
        if (result.HasValue)
        {
            Update(owner, request.Key, null);
        }
        return result;
    }

    public Unit TryInvoke(SetMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? members, CancellationToken cancellationToken)
    {
        _setComponents.TryInvoke(request, owner, members, cancellationToken);
        // The value is pushed only after the inner components have stored it.
        Update(owner, request.Key, request.Value);
        return default;
    }

    private void Update(ICompositeMetadataContext owner, IMetadataContextKey key, object? value)
    {
        ObserverEntry? state;

        lock (_locker)
        {
            // Writes to keys that nobody observes return here without creating a subject.
            if (!_subscriberRegistry.TryGetValue(key, out state))
                return;
        }

        // Notification happens outside the lock, so subscriber code never runs while the registry
        // lock is held.
        state.Notify(owner, value);
    }
    
    /// <summary>
    /// This non-generic base lets a single dictionary hold entries for keys of any value type.
    /// </summary>
    private abstract class ObserverEntry
    {
        public abstract void Notify(ICompositeMetadataContext owner, object? state);
    }
    
    private sealed class TypedObserverEntry<T> : ObserverEntry
    {
        public TypedObserverEntry(IMetadataContextKey<T> key, BehaviorSubject<T> subject)
        {
            Key = key;
            Subject = subject;
        }

        public IMetadataContextKey<T> Key { get; }

        public BehaviorSubject<T> Subject { get; }

        public override void Notify(ICompositeMetadataContext owner, object? state)
            => Subject.OnNext(Key.GetValue(owner, state));
    }
}
