/*
 * Collects item-changed and reset notifications for an observable collection and raises them later
 * as one batch. Add records a PendingItemKey in a dictionary, so an equal key is stored only once.
 * It also restarts a one-shot timer, so the flush runs RaisePendingChangesDelay milliseconds after
 * the last Add. RaisePendingChanges runs when the timer fires, on a RaisePendingNotifications
 * request, or directly. It copies the pending entries out under Locker, clears them, and then
 * calls each handler while still holding the owner's collection lock. Disposing the owner stops
 * the timer.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Collections.Internal;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Common.Keys;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections;

public sealed class BatchActionCollectionManager : ISingleAttachableComponent<IReadOnlyObservableCollection>, IApiHandlerComponent<IReadOnlyObservableCollection, OnDisposingRequest<IReadOnlyObservableCollection>, Unit>,
    ISupportApiHandlerComponent<IReadOnlyObservableCollection, OnDisposingRequest<IReadOnlyObservableCollection>>, IApiHandlerComponent<IReadOnlyObservableCollection, RaisePendingNotifications<IReadOnlyObservableCollection>, Unit>,
    ISupportApiHandlerComponent<IReadOnlyObservableCollection, RaisePendingNotifications<IReadOnlyObservableCollection>>
{
    /// <summary>
    /// Guards _pendingChangedItems. The flush takes it only briefly and releases it before any
    /// handler runs.
    /// </summary>
    internal readonly Lock Locker;
    private DictionarySlim<PendingItemKey, object?> _pendingChangedItems;
    private Timer? _changedItemsTimer;

    public BatchActionCollectionManager()
    {
        Locker = new Lock();
        _pendingChangedItems = new DictionarySlim<PendingItemKey, object?>();
        RaisePendingChangesDelay = BuildSettings.CollectionRaisePendingChangesDelay;
    }

    public int RaisePendingChangesDelay { get; set; }

    public IReadOnlyObservableCollection? Owner { get; set; }

    public Unit TryInvoke(OnDisposingRequest<IReadOnlyObservableCollection> request, IReadOnlyObservableCollection owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Stops pending flushes once the owner is disposing. A later Add would create a new timer.
        _changedItemsTimer?.Dispose();
        _changedItemsTimer = null;
        return default;
    }

    public Unit TryInvoke(RaisePendingNotifications<IReadOnlyObservableCollection> request, IReadOnlyObservableCollection owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        RaisePendingChanges(metadata);
        return default;
    }

    internal void AddReset(IHandler handler, ICollectionDecorator caller, int version) => Add(new PendingItemKey(handler, caller, this, version));

    internal void Add(PendingItemKey key)
    {
        _pendingChangedItems.GetOrAddValueRef(key);
        // The timer is created once. Passing a static callback with `this` lets WeakTimer hold the
        // manager without a strong closure.
        _changedItemsTimer ??= WeakTimer.Get<BatchActionCollectionManager>(this, static m => m.RaisePendingChanges(null), null);
        // Each call moves the due time forward and uses no period, so a burst of Adds leads to one
        // flush.
        _changedItemsTimer.SafeChange(RaisePendingChangesDelay, Timeout.Infinite);
    }

    internal void RaisePendingChanges(IReadOnlyMetadataContext? metadata)
    {
        // A cheap early exit that avoids taking the owner lock when there is nothing to raise. The
        // count is checked again later under both locks.
        using (Locker.EnterScope())
        {
            if (_pendingChangedItems.Count == 0)
                return;
        }

        var owner = Owner;
        if (owner == null)
            return;

        using var locker = owner.Lock(metadata);
        var items = default(InlineObjectArray);
        try
        {
            Span<object?> itemsSpan;
            using (Locker.EnterScope())
            {
                if (_pendingChangedItems.Count == 0)
                    return;

                // Each entry uses four slots: handler, state1, state2 and boxed version. Three
                // entries allocate 12 slots, and if one is stale the span is sliced to 8.
                items = new InlineObjectArray(_pendingChangedItems.Count * 4);
                itemsSpan = items.Span;
                var index = 0;
                foreach (var item in _pendingChangedItems)
                {
                    // Skips entries whose handler version has changed since they were queued.
                    if (item.Key.Version != item.Key.Handler.Version)
                        continue;
                    if (item.Key.Handler.IsReset)
                    {
                        itemsSpan[index++] = item.Key.Handler;
                        // Reset entries store null as state1 and the manager itself as state2. The
                        // dispatch loop reads that state2 as a reset marker.
                        itemsSpan[index++] = null;
                        itemsSpan[index++] = this;
                        itemsSpan[index++] = item.Key.Version.Box();
                        item.Key.Handler.ResetCounter();
                    }
                    else
                    {
                        itemsSpan[index++] = item.Key.Handler;
                        itemsSpan[index++] = item.Key.State1;
                        itemsSpan[index++] = item.Key.State2;
                        itemsSpan[index++] = item.Key.Version.Box();
                    }
                }

                itemsSpan = itemsSpan.Slice(0, index);
                // Entries are cleared before dispatch, so an Add made by a handler queues a new
                // batch instead of changing this one.
                _pendingChangedItems.Clear(false);
            }

            for (var i = 0; i < itemsSpan.Length; i += 4)
            {
                var handler = Unsafe.As<IHandler>(itemsSpan[i]);
                // The version is checked again because a handler may have changed while earlier
                // entries in the batch ran.
                if ((int)itemsSpan[i + 3]! != handler.Version)
                    continue;

                var state1 = itemsSpan[i + 1];
                var state2 = itemsSpan[i + 2];
                // Any entry whose state2 is this manager is raised as a reset with state1. For
                // entries built in the IsReset branch, state1 is null.
                if (ReferenceEquals(state2, this))
                    handler.ResetRaw(Unsafe.As<ICollectionDecorator>(state1));
                else
                    handler.RaiseItemChangedRaw(state1, state2);
            }
        }
        finally
        {
            // Runs even when the early return happens under Locker or a handler throws.
            items.Dispose();
        }
    }

    /// <summary>
    /// Always refuses detaching, so the manager stays attached for the collection's lifetime.
    /// </summary>
    bool IAttachableComponentBase.CanDetach<TState>(TState state, IReadOnlyMetadataContext? metadata) => false;

    internal interface IHandler
    {
        int Version { get; }

        bool IsReset { get; }

        void ResetRaw(ICollectionDecorator? state1);

        void RaiseItemChangedRaw(object? state1, object? state2);

        void ResetCounter();
    }
}
