/*
 * Presents a source collection through an ordered chain of decorators as a read-only observable
 * collection, and turns source changes into change notifications of its own. A nested listener
 * attached to the source turns each changing, changed, batch, lock and item-changed event into a
 * call on the collection. Each call passes the change through the decorators from a start index,
 * keeps per-decorator caches in step and then notifies ICollectionChangedListener components. One
 * int of bit flags, together with _updatingIndex and _version, coordinates nested and overlapping
 * updates: a change that cannot be applied in order is dropped and a full Reset is scheduled
 * instead. Item-changed and invalidation requests that cannot take the lock at once are queued on
 * a BatchActionCollectionManager and replayed through the IHandler members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Api;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Collections.Internal;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Common.Keys;
using VelvoTix.Components;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections
{
    /// <summary>
    /// Sealed view whose items are the source's items after every decorator in _decorators,
    /// restricted to reference item types. It serves decorator callbacks, batching, version and
    /// invalidation requests as its own API handler component.
    /// </summary>
    public sealed class DecoratedObservableCollection<T> : ApiProviderBase<IReadOnlyObservableCollection>, IReadOnlyObservableCollection<T>,
        IHasReadOnlyValue<ICollectionDecorator[]>, IWrapper<IReadOnlyObservableCollection>,
        BatchActionCollectionManager.IHandler,
        IApiHandlerComponent<IReadOnlyObservableCollection, DecorateCollectionRequest, IEnumerable<object>>,
        IApiHandlerComponent<IReadOnlyObservableCollection, InvalidateDecoratorsCollectionRequest, Unit>,
        IApiHandlerComponent<IReadOnlyObservableCollection, RaiseItemChangedCollectionRequest, Unit>,
        IApiHandlerComponent<IReadOnlyObservableCollection, OnChangedDecoratorCollectionRequest, Unit>,
        IApiHandlerComponent<IReadOnlyObservableCollection, OnAddedDecoratorCollectionRequest, Unit>,
        IApiHandlerComponent<IReadOnlyObservableCollection, OnReplacedDecoratorCollectionRequest, Unit>,
        IApiHandlerComponent<IReadOnlyObservableCollection, OnMovedDecoratorCollectionRequest, Unit>,
        IApiHandlerComponent<IReadOnlyObservableCollection, OnRemovedDecoratorCollectionRequest, Unit>,
        IApiHandlerComponent<IReadOnlyObservableCollection, OnResetDecoratorCollectionRequest, Unit>,
        IApiHandlerComponent<IReadOnlyObservableCollection, CollectionStateVersionRequest, int>,
        IApiHandlerComponent<IReadOnlyObservableCollection, RaisePendingNotifications<IReadOnlyObservableCollection>, Unit>
        where T : class
    {
        /// <summary>
        /// Component attached to the source that forwards its events here; it holds this collection
        /// either strongly or through a weak reference.
        /// </summary>
        private readonly SourceListener _listener;

        /// <summary>
        /// Decorators in chain order; each decorator's Index equals its slot, which the On* methods
        /// use as a start position. A non-null CacheItems holds that decorator's materialized
        /// output, so enumeration and DecorateRaw can resume after it instead of re-decorating from
        /// the source.
        /// </summary>
        private (ICollectionDecorator Decorator, DecoratorCacheItems? CacheItems)[] _decorators;
        /// <summary>
        /// Raised on every full reset (OnReset with no decorator). Update tokens and queued batch
        /// entries capture it and compare for equality, so work started before a reset stops once
        /// it changes.
        /// </summary>
        private int _version;
        /// <summary>
        /// Index of the decorator currently handling a change, or -1 when none is.
        /// UpdateOperationToken.OnUpdate compares new work against it to spot changes that re-enter
        /// at or before the decorator already at work.
        /// </summary>
        private int _updatingIndex;
        private int _flags;
        /// <summary>
        /// Nesting depth of changing notifications of the same kind received from the source before
        /// their matching changed notifications.
        /// </summary>
        private int _sourceUpdatingCount;
        /// <summary>
        /// Token opened when a source change starts; while SourceUpdatingStarted is set,
        /// BeginBatchUpdate returns it so decorator work joins that batch.
        /// </summary>
        private UpdateOperationToken _sourceUpdatingToken;
        /// <summary>
        /// Cached item count, read only after CountInitialized is set and when the view is not
        /// SourceOnly; OnAdded and OnRemoved adjust it and OnReset recomputes it.
        /// </summary>
        private int _count;
        /// <summary>
        /// Number of item-changed notifications queued since the batch manager last called
        /// ResetCounter. The value int.MaxValue marks that a full reset is already queued, so later
        /// requests are dropped until the counter is reset.
        /// </summary>
        private int _pendingCount;

        public DecoratedObservableCollection(IReadOnlyObservableCollection<object> source, ReadOnlySpan<object> initializers, ReadOnlySpan<int> flags,
            bool sourceIsOwner, bool isSourceWeakReference, PooledListSlim<(object Initializer, object? State)> initializer)
        {
            // The source must exist and must hold reference items, which matches the class
            // constraint and the casts to T in the notifications.
            Should.NotBeNull(source, nameof(source));
            Should.BeValid(!source.ItemType.IsValueType, nameof(source));
            Source = source;
            // An owning collection disposes its source in Dispose.
            if (sourceIsOwner)
                _flags |= Flags.CollectionIsOwner;
            _version = -50;
            // Created before the decorators are set up, but attached to the source only at the end
            // of the constructor, under the source lock.
            _listener = new SourceListener(this, isSourceWeakReference);
            _updatingIndex = -1;

            // With no decorators, SourceOnly makes Count, enumeration and DecorateRaw read the
            // source directly.
            if (initializers.Length == 0)
            {
                _decorators = Array.Empty<(ICollectionDecorator, DecoratorCacheItems?)>();
                _flags.SetFlag(Flags.SourceOnly);
            }
            else
            {
                // Classifies the chain while registering it. SourceOnly is chosen only when every
                // decorator has TrackIndex and none has Cache. Otherwise
                // AlwaysCalculateCountOnReset is set when a decorator after the last cached one
                // has SupportFindIndex, or when more than three of them lack TrackIndex. Example:
                // four decorators with no flags give optimizationCount 4 > 3, so the flag is set;
                // flags [Cache, none] give count 1 and no flag.
                _decorators = new (ICollectionDecorator, DecoratorCacheItems?)[initializers.Length];
                var optimizationEnabled = true;
                var allowCalculateCount = false;
                var optimizationCount = 0;
                for (var i = 0; i < initializers.Length; i++)
                {
                    var decorator = (ICollectionDecorator)initializers[i];
                    decorator.Index = i;
                    // The decorator's own flags are merged with the per-slot override supplied by
                    // the caller, which is read at the same position i.
                    var flag = decorator.Flags | flags[i];
                    var cacheItems = flag.HasFlag(DecoratorFlags.Cache) ? new DecoratorCacheItems() : null;
                    if (flag.HasFlag(DecoratorFlags.SupportFindIndex))
                        allowCalculateCount = true;
                    if (!flag.HasFlag(DecoratorFlags.TrackIndex))
                    {
                        ++optimizationCount;
                        optimizationEnabled = false;
                    }

                    // A cached decorator clears what earlier decorators contributed: only
                    // decorators after the last cached one are counted toward
                    // AlwaysCalculateCountOnReset.
                    if (cacheItems != null)
                    {
                        optimizationEnabled = false;
                        optimizationCount = 0;
                        allowCalculateCount = false;
                    }

                    _decorators[i] = (decorator, cacheItems);
                    // Registering each decorator as a component lets it receive the requests sent
                    // to this collection.
                    Components.TryAdd(decorator);
                }

                if (optimizationEnabled)
                    _flags.SetFlag(Flags.SourceOnly);
                else if (allowCalculateCount || optimizationCount > 3)
                    _flags.SetFlag(Flags.AlwaysCalculateCountOnReset);
            }

            // Initializers run before the listener is attached and before the first Reset, so they
            // can configure the collection before any items are decorated.
            if (initializer.Count != 0)
            {
                foreach (var value in initializer.ReadOnlySpan)
                    ((Action<IReadOnlyObservableCollection<object>, object?>)value.Initializer).Invoke(this, value.State);
            }

            // Registers this instance as its own handler component; when that succeeds, reading
            // BatchManager creates the shared manager on the innermost source ahead of time.
            if (Components.TryAdd(this))
                _ = BatchManager;
            // Holding the source lock while subscribing and running the first Reset keeps any
            // source change from landing between the subscription and the initial snapshot.
            using var sourceLock = source.Lock(null);
            source.Components.TryAdd(_listener);
            Reset(null);
        }

        /// <summary>
        /// Bits of _flags. Each Source* value includes the SourceUpdatingStarted bit, so setting
        /// one of them also marks that a source change is in progress, and clearing one clears that
        /// mark.
        /// </summary>
        private static class Flags
        {
            public const int DecoratorInitialized = 1;
            public const int SourceChanged = 2;
            public const int IsSourceBatchUpdateState = 4;
            public const int IsBatchUpdate = 8;
            public const int IsResetting = 16;
            public const int ResetPending = 32;
            public const int IsDisposed = 64;
            public const int CollectionIsOwner = 128;
            public const int SourceUpdatingStarted = 256;
            public const int SourceAdding = 512 | SourceUpdatingStarted;
            public const int SourceReplacing = 1024 | SourceUpdatingStarted;
            public const int SourceMoving = 2048 | SourceUpdatingStarted;
            public const int SourceRemoving = 4096 | SourceUpdatingStarted;
            public const int SourceResetting = 8192 | SourceUpdatingStarted;
            public const int SourceOnly = 16384;
            public const int CountInitialized = 32768;
            public const int AlwaysCalculateCountOnReset = 65536;
            public const int IsCleared = 131072;
        }

        /// <summary>
        /// Per-decorator bits, formed by combining decorator.Flags with the flags passed to the
        /// constructor.
        /// </summary>
        private static class DecoratorFlags
        {
            public const int Cache = 1;
            public const int SupportFindIndex = 2;
            public const int TrackIndex = 4;
        }

        public IReadOnlyObservableCollection<object> Source { get; }

        /// <summary>
        /// Its negation is passed as the boolean argument of every FindAllIndexOf and TryGetIndexes
        /// lookup in RaiseItemChangedRaw.
        /// </summary>
        public bool RaiseItemChangedCheckDuplicates { get; init; }

        /// <summary>
        /// Once the number of queued item-changed requests reaches this value, they are replaced by
        /// one queued full reset. With the default of 0, the first deferred request already becomes
        /// a reset.
        /// </summary>
        public int RaiseItemChangedResetThreshold { get; init; }

        public bool IsDisposed => _flags.HasFlag(Flags.IsDisposed);

        public bool IsReadOnly => true;

        /// <summary>
        /// Checks run in a fixed order. A disposed collection (IsCleared) reports 0. SourceOnly
        /// reports the source count. Before the first Reset has finished, the full chain is
        /// enumerated and counted. After that, the tracked _count is returned.
        /// </summary>
        public int Count
        {
            get
            {
                if (_flags.HasFlag(Flags.IsCleared))
                    return 0;
                if (_flags.HasFlag(Flags.SourceOnly))
                    return Source.Count;
                if (!_flags.HasFlag(Flags.CountInitialized))
                    return DecorateRaw(null, true, null).CountEx();
                return _count;
            }
            private set => _count = value;
        }

        /// <summary>
        /// Stored as a component on the innermost unwrapped source, so every handler that requests
        /// it from that source shares one manager and its Locker.
        /// </summary>
        private BatchActionCollectionManager BatchManager => Source.Unwrap<IReadOnlyObservableCollection>().GetOrAddComponent<BatchActionCollectionManager>();

        int BatchActionCollectionManager.IHandler.Version => _version;

        /// <summary>
        /// Tells the manager that a full reset for this collection is already queued.
        /// </summary>
        bool BatchActionCollectionManager.IHandler.IsReset => _pendingCount == int.MaxValue;

        /// <summary>
        /// Builds a new array on each read, so callers cannot change the chain through it.
        /// </summary>
        ICollectionDecorator[] IHasReadOnlyValue<ICollectionDecorator[]>.Value
        {
            get
            {
                var decorators = new ICollectionDecorator[_decorators.Length];
                for (var i = 0; i < decorators.Length; i++)
                    decorators[i] = _decorators[i].Decorator;
                return decorators;
            }
        }

        IReadOnlyObservableCollection IReadOnlyObservableCollection.Source => Source;

        IReadOnlyObservableCollection IWrapper<IReadOnlyObservableCollection>.Target => Source;

        /// <summary>
        /// Lets callers detect any full reset by comparing versions.
        /// </summary>
        public int TryInvoke(CollectionStateVersionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token) => _version;

        /// <summary>
        /// Returns the items as seen after the given decorator, or before it when IncludeDecorator
        /// is false; a null decorator gives the whole chain.
        /// </summary>
        public IEnumerable<object> TryInvoke(DecorateCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token) =>
            DecorateRaw(request.Decorator, request.IncludeDecorator, metadata);

        /// <summary>
        /// If the lock can be taken at once, invalidates immediately. Otherwise the request is
        /// queued under the manager's lock. A null decorator means a full reset: _pendingCount is
        /// set to int.MaxValue so later item-changed requests are dropped until the reset runs, and
        /// nothing is queued while a full reset is already pending.
        /// </summary>
        public Unit TryInvoke(InvalidateDecoratorsCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            using var _ = TryLock(0, metadata);
            if (_.IsInitialized)
            {
                InvalidateDecoratorsRaw(request.Decorator, metadata);
                return default;
            }

            var manager = BatchManager;
            using var __ = manager.Locker.EnterScope();
            if (_pendingCount == int.MaxValue)
                return default;

            if (request.Decorator == null)
                _pendingCount = int.MaxValue;

            manager.AddReset(this, request.Decorator, _version);
            return default;
        }

        public Unit TryInvoke(OnAddedDecoratorCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            OnAdded(request.Decorator, request.Item, request.Index, request.IncludeDecorator, metadata);
            return default;
        }

        /// <summary>
        /// Runs the change through the decorators after the requesting one (or from it when
        /// IncludeDecorator is set, or from 0 when there is none). Example: a decorator at Index 2
        /// without IncludeDecorator starts the loop at 3. Any decorator may rewrite item, index or
        /// args, or return false to stop the change. A change that reaches the end is raised as
        /// OnItemChangedCollectionRequest on this collection.
        /// </summary>
        public Unit TryInvoke(OnChangedDecoratorCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            if (!CanUpdate())
                return default;
            var item = request.Item;
            var index = request.Index;
            var args = request.Args;
            var token1 = BeginBatchUpdate();
            var fromIndex = request.Decorator == null ? 0 : (request.IncludeDecorator ? request.Decorator.Index : request.Decorator.Index + 1);
            var decorators = _decorators;
            for (var i = fromIndex; i < decorators.Length; i++)
            {
                if (!token1.OnUpdate(this, i, metadata) || !decorators[i].Decorator.OnChanged(target, ref item, ref index, ref args, metadata) || !token1.CanContinue(this))
                {
                    token1.Dispose(this, metadata);
                    return default;
                }
            }

            this.TryInvoke(new OnItemChangedCollectionRequest(item, index, args));
            token1.Dispose(this, metadata);
            return default;
        }

        public Unit TryInvoke(OnMovedDecoratorCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            OnMoved(request.Decorator, request.Item, request.OldIndex, request.NewIndex, request.IncludeDecorator, metadata);
            return default;
        }

        public Unit TryInvoke(OnRemovedDecoratorCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            OnRemoved(request.Decorator, request.Item, request.Index, request.IncludeDecorator, metadata);
            return default;
        }

        public Unit TryInvoke(OnReplacedDecoratorCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            OnReplaced(request.Decorator, request.OldItem, request.NewItem, request.Index, request.IncludeDecorator, metadata);
            return default;
        }

        public Unit TryInvoke(OnResetDecoratorCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            OnReset(request.Decorator, request.Items, metadata, false, request.IncludeDecorator);
            return default;
        }

        public Unit TryInvoke(RaiseItemChangedCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            ActionToken lockToken = default;
            try
            {
                // IsBatchUpdate is checked both before and after TryLock, because a batch can
                // begin between the first check and taking the lock; in either case the request is
                // deferred.
                if (!_flags.HasFlag(Flags.IsBatchUpdate) && this.TryLock(0, metadata, out lockToken) && !_flags.HasFlag(Flags.IsBatchUpdate))
                {
                    RaiseItemChangedRaw(request.Item, request.Args, metadata);
                    return default;
                }

                // Deferred path: any lock taken is released before entering the manager's lock.
                // Example with a threshold of 3: the first two requests are queued as
                // PendingItemKey entries, and the third brings _pendingCount to 3, which queues
                // one reset in their place.
                lockToken.Dispose();
                var manager = BatchManager;
                using var __ = manager.Locker.EnterScope();
                if (_pendingCount == int.MaxValue)
                    return default;
                if (++_pendingCount >= RaiseItemChangedResetThreshold)
                {
                    _pendingCount = int.MaxValue;
                    manager.AddReset(this, default, _version);
                }
                else
                    manager.Add(new PendingItemKey(this, request.Item, request.Args, _version));

                return default;
            }
            finally
            {
                lockToken.Dispose();
            }
        }

        public Unit TryInvoke(RaisePendingNotifications<IReadOnlyObservableCollection> request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
        {
            // Flushes everything the shared batch manager holds, which replays deferred requests
            // through the IHandler members.
            BatchManager.RaisePendingChanges(metadata);
            return default;
        }

        /// <summary>
        /// Checks IsDisposed both before and after taking the lock, so concurrent calls dispose
        /// only once.
        /// </summary>
        public void Dispose()
        {
            if (_flags.HasFlag(Flags.IsDisposed))
                return;

            using (Lock(null))
            {
                if (_flags.HasFlag(Flags.IsDisposed))
                    return;

                // Setting IsSourceBatchUpdateState together with IsDisposed makes CanUpdate refuse
                // any later change notification. OnEndSourceBatch checks IsDisposed and skips its
                // Reset.
                _flags.SetFlag(Flags.IsDisposed | Flags.IsSourceBatchUpdateState);
                this.TryInvoke(ReleaseBindingCollectionRequest.Instance);
                this.TryInvoke(OnDisposingRequest<IReadOnlyObservableCollection>.Instance);
                // The listener detaches itself from the source on its next OnUnlocked
                // notification, once this flag is set.
                _listener.IsDisposed = true;
                this.TryInvoke(OnDisposedRequest<IReadOnlyObservableCollection>.Instance);
                // The chain is emptied only after IsDisposed is set, so DecorateRaw returns an
                // empty array and never indexes the empty array.
                _decorators = Array.Empty<(ICollectionDecorator, DecoratorCacheItems?)>();
                Count = 0;
                _flags.SetFlag(Flags.IsCleared);
            }

            // Components are cleared outside the lock. The source is disposed only when the
            // constructor was told this collection owns it.
            ClearComponents();
            if (_flags.HasFlag(Flags.CollectionIsOwner))
                Source.Dispose();
        }

        /// <summary>
        /// Resolves the full chain under the lock and picks an enumerator to match the result: a
        /// typed enumerator when the result is the source itself, the cache's pooled enumerator
        /// when it is the last decorator's cache, and otherwise a pooled wrapper over whatever the
        /// chain produced.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            using var _ = Lock(null);
            var enumerable = DecorateRaw(null, true, null);
            if (ReferenceEquals(enumerable, Source))
                return GetCastEnumerator();
            if (enumerable is DecoratorCacheItems cacheItems)
                return cacheItems.GetPooledEnumerator<T>();
            return new PooledEnumeratorRef<T>(enumerable);
        }

        /// <summary>
        /// Items that are not compatible with T add no indexes. When the last decorator keeps a
        /// cache, the search runs on it directly; otherwise the whole chain is decorated first and
        /// the result is searched.
        /// </summary>
        public void FindAllIndexOf(object item, bool includeDeclaringDecorator, ref ValueSpanBuilder<int> indexes, IReadOnlyMetadataContext? metadata)
        {
            if (!item.IsCompatible<T>())
                return;
            var decorators = _decorators;
            var cache = decorators.Length == 0 ? null : decorators[decorators.Length - 1].CacheItems;
            if (cache == null)
                DecorateRaw(null, true, metadata).FindAllIndexOf(item, includeDeclaringDecorator, ref indexes, metadata);
            else
                cache.FindAllIndexOf(item, includeDeclaringDecorator, ref indexes, metadata);
        }

        /// <summary>
        /// Both lock methods send requests to this collection's components; the listener forwards
        /// the source's lock changes to them.
        /// </summary>
        public ActionToken Lock(IReadOnlyMetadataContext? metadata) => this.TryInvoke(default(LockRequest<IReadOnlyObservableCollection>), metadata);

        public ActionToken TryLock(int flags, IReadOnlyMetadataContext? metadata) => this.TryInvoke(new TryLockRequest<IReadOnlyObservableCollection>(flags), metadata);

        /// <summary>
        /// Uses the source's own typed enumerator when it has one, and otherwise falls back to
        /// casting each item.
        /// </summary>
        private IEnumerator<T> GetCastEnumerator()
        {
            if (Source is IEnumerable<T> sourceAsT)
                return sourceAsT.GetEnumerator();
            return CastEnumeratorImpl();
        }

        private IEnumerator<T> CastEnumeratorImpl()
        {
            foreach (T item in Source)
                yield return item;
        }

        /// <summary>
        /// A null decorator resets the whole chain from the source, which raises _version. A given
        /// decorator receives the output of the decorators before it and is included in the reset,
        /// so its own output and everything after it is rebuilt.
        /// </summary>
        private void InvalidateDecoratorsRaw(ICollectionDecorator? decorator, IReadOnlyMetadataContext? metadata)
        {
            if (!CanUpdate())
                return;

            var values = decorator == null ? GetSource(metadata) : DecorateRaw(decorator, false, metadata);
            OnReset(decorator, values, metadata, false, true);
        }

        /// <summary>
        /// Finds where the item currently appears and raises the change from the stage where it was
        /// found. Source positions notify every decorator from 0. Otherwise each decorator that has
        /// additional items is asked for the positions in its output; when it cannot answer, its
        /// output is materialized and searched. A match at stage i notifies from i + 1. Example: a
        /// decorator at 0 reports index 5 for a header item, so OnChanged(1, …) sends index 5 to
        /// the decorators after it.
        /// </summary>
        private void RaiseItemChangedRaw(object item, object? args, IReadOnlyMetadataContext? metadata)
        {
            if (!CanUpdate())
                return;
            // Eight slots on the stack cover the common case; the builder takes care of more
            // matches and must be disposed, which the finally block does.
            var indexes = new ValueSpanBuilder<int>(stackalloc int[1 << 3]);
            try
            {
                var current = GetSource(metadata);
                current.FindAllIndexOf(item, !RaiseItemChangedCheckDuplicates, ref indexes, metadata);
                if (indexes.Length != 0)
                {
                    OnChanged(0, item, ref indexes, args, metadata);
                    return;
                }

                var decorators = _decorators;
                for (var i = 0; i < decorators.Length; i++)
                {
                    var kr = decorators[i];
                    var reset = false;
                    if (kr.Decorator.HasAdditionalItems(this, metadata) &&
                        !kr.Decorator.TryGetIndexes(this, current, item, !RaiseItemChangedCheckDuplicates, ref indexes, metadata))
                    {
                        current = kr.CacheItems ?? kr.Decorator.Decorate(this, current, metadata);
                        current.FindAllIndexOf(item, !RaiseItemChangedCheckDuplicates, ref indexes, metadata);
                        reset = true;
                    }

                    if (indexes.Length != 0)
                    {
                        OnChanged(i + 1, item, ref indexes, args, metadata);
                        return;
                    }

                    // When the search above already decorated this stage, current has moved on;
                    // otherwise it moves on here, using the cache when one exists.
                    if (!reset)
                        current = kr.CacheItems ?? kr.Decorator.Decorate(this, current, metadata);
                }
            }
            finally
            {
                indexes.Dispose();
            }
        }

        /// <summary>
        /// A source batch on a non-read-only source puts this collection into the deferred state:
        /// CanUpdate rejects incremental changes and GetSource reads the batch snapshot. If this
        /// collection is itself mid-update, SourceChanged is set so a reset follows at the end of
        /// the batch.
        /// </summary>
        private void OnBeginSourceBatch(bool isUpdate, IReadOnlyMetadataContext? metadata)
        {
            if (isUpdate)
            {
                _flags.SetFlag(Flags.IsSourceBatchUpdateState);
                if (_flags.HasFlag(Flags.IsBatchUpdate))
                    _flags.SetFlag(Flags.SourceChanged);
            }

            this.TryInvoke(BeginBatchCollectionRequest.Instance, metadata);
        }

        /// <summary>
        /// Any change deferred during the source batch (SourceChanged) is applied as one full
        /// Reset. This happens before EndBatch is raised, so listeners see the reset inside the
        /// batch.
        /// </summary>
        private void OnEndSourceBatch(bool isUpdate, IReadOnlyMetadataContext? metadata)
        {
            if (isUpdate)
            {
                _flags.ClearFlag(Flags.IsSourceBatchUpdateState);
                if (_flags.HasFlag(Flags.SourceChanged))
                {
                    _flags.ClearFlag(Flags.SourceChanged);
                    if (!_flags.HasFlag(Flags.IsDisposed))
                        Reset(metadata);
                }
            }

            this.TryInvoke(EndBatchCollectionRequest.Instance, metadata);
        }

        /// <summary>
        /// Returns the items as seen at a point in the chain. toIndex is the number of decorators
        /// to apply, or -1 until the requested decorator is found; fromIndex moves past the last
        /// cache met. Example with [A, B(cache), C] and decorator C: excluding C gives B's cache;
        /// including it gives C applied to B's cache. An unknown decorator gives an empty array.
        /// </summary>
        private IEnumerable<object> DecorateRaw(ICollectionDecorator? decorator, bool includeDecorator, IReadOnlyMetadataContext? metadata)
        {
            // Lazy first initialization for callers that arrive before the constructor's Reset has
            // completed.
            if (!_flags.HasFlag(Flags.DecoratorInitialized))
                Reset(metadata);

            if (_flags.HasFlag(Flags.IsDisposed))
                return Array.Empty<object>();

            if (_flags.HasFlag(Flags.SourceOnly))
                return GetSource(metadata);

            var decorators = _decorators;
            // _decorators is non-empty here, because an empty chain always sets SourceOnly and
            // disposal empties it only after IsDisposed is set.
            if (decorator == null && decorators[decorators.Length - 1].CacheItems != null)
                return decorators[decorators.Length - 1].CacheItems!;

            int fromIndex = 0, toIndex = decorator == null ? decorators.Length : -1;
            var current = GetSource(metadata);
            for (var i = 0; i < decorators.Length; i++)
            {
                var include = false;
                var kr = decorators[i];
                if (toIndex == -1 && ReferenceEquals(kr.Decorator, decorator))
                {
                    if (!includeDecorator)
                    {
                        toIndex = i;
                        break;
                    }

                    include = true;
                    toIndex = i + 1;
                }

                if (kr.CacheItems != null)
                {
                    fromIndex = i + 1;
                    current = kr.CacheItems;
                }

                if (include)
                    break;
            }

            if (toIndex == -1)
                return Array.Empty<object>();

            for (var i = fromIndex; i < toIndex; i++)
                current = decorators[i].Decorator.Decorate(this, current, metadata);

            // Under AlwaysCalculateCountOnReset the full result is materialized into the last
            // decorator's cache, so later whole-chain reads and counts use it through the shortcut
            // above.
            if (decorator == null && _flags.HasFlag(Flags.AlwaysCalculateCountOnReset))
                return decorators[decorators.Length - 1].CacheItems = new DecoratorCacheItems(current);

            return current;
        }

        /// <summary>
        /// Pushes a single insertion through the decorators. When a decorator raises the change for
        /// its own output without including itself, its cache already reflects the item and
        /// propagation starts at the next one. Each decorator may remap item and index or return
        /// false to swallow the insertion; its cache then inserts at the remapped index. Example:
        /// source index 3 mapped to 1 by decorator 0 is inserted at 1 into its cache and passed on
        /// as 1.
        /// </summary>
        private void OnAdded(ICollectionDecorator? decorator, object? item, int index, bool includeDecorator, IReadOnlyMetadataContext? metadata)
        {
            if (!CanUpdate())
                return;

            var decorators = _decorators;
            var token = BeginBatchUpdate();
            int fromIndex;
            if (decorator == null)
                fromIndex = 0;
            else
            {
                fromIndex = decorator.Index;
                if (!includeDecorator)
                {
                    decorators[fromIndex].CacheItems?.Insert(index, item);
                    ++fromIndex;
                }
            }

            for (var i = fromIndex; i < decorators.Length; i++)
            {
                var cache = decorators[i];
                if (!token.OnUpdate(this, i, metadata) || !cache.Decorator.OnAdded(this, ref item, ref index, metadata) || !token.CanContinue(this))
                {
                    token.Dispose(this, metadata);
                    return;
                }

                cache.CacheItems?.Insert(index, item);
            }

            // Only an insertion that passed every decorator is counted and reported to listeners.
            // With no decorators, no batch is opened and the token only restores state.
            Count += 1;
            GetComponents<ICollectionChangedListener<T>>(metadata).OnAdded(this, (T?)item, index);
            token.Dispose(this, metadata);
        }

        /// <summary>
        /// For these object parameters == compares references, so replacing an item with itself
        /// does nothing. A decorator that maps the pair onto the same reference also ends
        /// propagation.
        /// </summary>
        private void OnReplaced(ICollectionDecorator? decorator, object? oldItem, object? newItem, int index, bool includeDecorator, IReadOnlyMetadataContext? metadata)
        {
            if (!CanUpdate() || oldItem == newItem)
                return;

            var decorators = _decorators;
            var token = BeginBatchUpdate();
            int fromIndex;
            if (decorator == null)
                fromIndex = 0;
            else
            {
                fromIndex = decorator.Index;
                if (!includeDecorator)
                {
                    decorators[fromIndex].CacheItems?.Set(index, newItem);
                    ++fromIndex;
                }
            }

            for (var i = fromIndex; i < decorators.Length; i++)
            {
                var cache = decorators[i];
                if (!token.OnUpdate(this, i, metadata) || !cache.Decorator.OnReplaced(this, ref oldItem, ref newItem, ref index, metadata) || ReferenceEquals(oldItem, newItem) ||
                    !token.CanContinue(this))
                {
                    token.Dispose(this, metadata);
                    return;
                }

                cache.CacheItems?.Set(index, newItem);
            }

            GetComponents<ICollectionChangedListener<T>>(metadata).OnReplaced(this, (T?)oldItem, (T?)newItem, index);
            token.Dispose(this, metadata);
        }

        /// <summary>
        /// Propagation stops as soon as a decorator maps the move onto equal indexes, because there
        /// is nothing left to move.
        /// </summary>
        private void OnMoved(ICollectionDecorator? decorator, object? item, int oldIndex, int newIndex, bool includeDecorator, IReadOnlyMetadataContext? metadata)
        {
            if (!CanUpdate() || oldIndex == newIndex)
                return;

            var decorators = _decorators;
            var token = BeginBatchUpdate();
            int fromIndex;
            if (decorator == null)
                fromIndex = 0;
            else
            {
                fromIndex = decorator.Index;
                if (!includeDecorator)
                {
                    decorators[fromIndex].CacheItems?.Move(oldIndex, newIndex);
                    ++fromIndex;
                }
            }

            for (var i = fromIndex; i < decorators.Length; i++)
            {
                var cache = decorators[i];
                if (!token.OnUpdate(this, i, metadata) || !cache.Decorator.OnMoved(this, ref item, ref oldIndex, ref newIndex, metadata) || oldIndex == newIndex ||
                    !token.CanContinue(this))
                {
                    token.Dispose(this, metadata);
                    return;
                }

                cache.CacheItems?.Move(oldIndex, newIndex);
            }

            GetComponents<ICollectionChangedListener<T>>(metadata).OnMoved(this, (T?)item, oldIndex, newIndex);
            token.Dispose(this, metadata);
        }

        /// <summary>
        /// Mirrors OnAdded: each cache removes at the index the decorator produced, and only a
        /// removal that passed every decorator lowers Count and reaches listeners.
        /// </summary>
        private void OnRemoved(ICollectionDecorator? decorator, object? item, int index, bool includeDecorator, IReadOnlyMetadataContext? metadata)
        {
            if (!CanUpdate())
                return;

            var decorators = _decorators;
            var token = BeginBatchUpdate();
            int fromIndex;
            if (decorator == null)
                fromIndex = 0;
            else
            {
                fromIndex = decorator.Index;
                if (!includeDecorator)
                {
                    decorators[fromIndex].CacheItems?.RemoveAt(index);
                    ++fromIndex;
                }
            }

            for (var i = fromIndex; i < decorators.Length; i++)
            {
                var cache = decorators[i];
                if (!token.OnUpdate(this, i, metadata) || !cache.Decorator.OnRemoved(this, ref item, ref index, metadata) || !token.CanContinue(this))
                {
                    token.Dispose(this, metadata);
                    return;
                }

                cache.CacheItems?.RemoveAt(index);
            }

            Count -= 1;
            GetComponents<ICollectionChangedListener<T>>(metadata).OnRemoved(this, (T?)item, index);
            token.Dispose(this, metadata);
        }

        /// <summary>
        /// The reset argument forces the update past CanUpdate, which is needed for the first Reset
        /// and for resets during source updates. A full reset raises _version so that every token
        /// captured earlier fails CanContinue, and it clears _updatingIndex because the nested work
        /// it started is abandoned. items may be null, and a null reset reaches listeners as null.
        /// </summary>
        private void OnReset(ICollectionDecorator? decorator, IEnumerable<object>? items, IReadOnlyMetadataContext? metadata, bool reset, bool includeDecorator = false)
        {
            if (!CanUpdate(reset))
                return;

            if (decorator == null)
            {
                ++_version;
                _updatingIndex = -1;
            }

            var decorators = _decorators;
            var token = BeginBatchUpdate();
            int fromIndex;
            if (decorator == null)
                fromIndex = 0;
            else
            {
                fromIndex = decorator.Index;
                if (!includeDecorator)
                {
                    // A decorator resetting its own output refreshes its cache, and the cache then
                    // stands in for items for the decorators after it.
                    var cacheItem = decorators[fromIndex].CacheItems;
                    if (cacheItem != null)
                    {
                        cacheItem.Reset(items);
                        if (items != null)
                            items = cacheItem;
                    }

                    ++fromIndex;
                }
            }

            for (var i = fromIndex; i < decorators.Length; i++)
            {
                var cache = decorators[i];
                if (!token.OnUpdate(this, i, metadata, true) || !cache.Decorator.OnReset(this, ref items, metadata) || !token.CanContinue(this))
                {
                    token.Dispose(this, metadata);
                    return;
                }

                // Without a cache the decorator's output is not materialized. The exception is the
                // last decorator under AlwaysCalculateCountOnReset: a new DecoratorCacheItems
                // receives its output, so items becomes a materialized list and counting it below
                // does not run the chain again.
                if (cache.CacheItems == null)
                {
                    if (i != decorators.Length - 1 || !_flags.HasFlag(Flags.AlwaysCalculateCountOnReset))
                        continue;
                    cache.CacheItems = new DecoratorCacheItems();
                }

                cache.CacheItems.Reset(items);
                if (items != null)
                    items = cache.CacheItems;
            }

            // SourceOnly collections read Count from the source, so the tracked count is
            // recomputed only for decorated views.
            if (!_flags.HasFlag(Flags.SourceOnly))
                Count = items.CountEx();

            // Listeners get a typed sequence, using the items directly when they already implement
            // IEnumerable<T> and a lazy cast otherwise.
            GetComponents<ICollectionChangedListener<T>>(metadata).OnReset(this, items == null ? null : items as IEnumerable<T> ?? items.Cast<T>());
            token.Dispose(this, metadata);
        }

        /// <summary>
        /// Each index starts from its own copy, but item and args are passed by ref across
        /// iterations, so a decorator's rewrite of them carries over to later indexes. One
        /// OnItemChangedCollectionRequest is raised per index that passes every decorator.
        /// </summary>
        private void OnChanged(int fromIndex, object? item, ref ValueSpanBuilder<int> indexes, object? args, IReadOnlyMetadataContext? metadata)
        {
            if (!CanUpdate())
                return;

            var token = BeginBatchUpdate();
            foreach (var index in indexes)
            {
                var itemIndex = index;
                var decorators = _decorators;
                for (var i = fromIndex; i < decorators.Length; i++)
                {
                    if (!token.OnUpdate(this, i, metadata) || !decorators[i].Decorator.OnChanged(this, ref item, ref itemIndex, ref args, metadata) || !token.CanContinue(this))
                    {
                        token.Dispose(this, metadata);
                        return;
                    }
                }

                this.TryInvoke(new OnItemChangedCollectionRequest(item, itemIndex, args));
            }

            token.Dispose(this, metadata);
        }

        /// <summary>
        /// Three cases. Inside a running batch, a nested token is returned that never ends the
        /// batch and restores the outer state on Dispose. During a source change, the shared source
        /// token is returned. Otherwise a new token opens a batch on its first successful OnUpdate
        /// and closes it on Dispose.
        /// </summary>
        private UpdateOperationToken BeginBatchUpdate()
        {
            if (_flags.HasFlag(Flags.IsBatchUpdate))
                return new UpdateOperationToken(false, this);
            if (_flags.HasFlag(Flags.SourceUpdatingStarted))
                return _sourceUpdatingToken;

            return new UpdateOperationToken(true, this);
        }

        private void Reset(IReadOnlyMetadataContext? metadata)
        {
            // DecoratorInitialized is set before decorating, so DecorateRaw calls made during the
            // reset do not start another Reset.
            if (!_flags.HasFlag(Flags.DecoratorInitialized))
                _flags.SetFlag(Flags.DecoratorInitialized);

            OnReset(null, GetSource(metadata), metadata, reset: true);
            _flags.SetFlag(Flags.CountInitialized);
        }

        /// <summary>
        /// During a source batch the source may expose a snapshot taken at the start of the batch;
        /// without one, or after disposal, the live source is used.
        /// </summary>
        private IEnumerable<object> GetSource(IReadOnlyMetadataContext? metadata)
        {
            if (_flags.HasFlag(Flags.IsSourceBatchUpdateState) && !_flags.HasFlag(Flags.IsDisposed))
                return Source.TryGetBatchSnapshot(metadata) ?? Source;
            return Source;
        }

        /// <summary>
        /// Before initialization only forced resets pass. During a source batch or a single source
        /// change, the change is only recorded in SourceChanged, so it is later covered by a full
        /// Reset instead of being applied against a source that is mid-change.
        /// </summary>
        private bool CanUpdate(bool force = false)
        {
            if (!_flags.HasFlag(Flags.DecoratorInitialized))
                return force;
            if (!force && (_flags.HasFlag(Flags.IsSourceBatchUpdateState) || _flags.HasFlag(Flags.SourceUpdatingStarted)))
            {
                _flags.SetFlag(Flags.SourceChanged);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called for each source changing notification. A repeat of the kind already in progress
        /// only deepens the nesting. A different kind while one is in progress is ignored. With
        /// none in progress, a running batch of this collection is marked ResetPending; otherwise
        /// the flags and counter are set and a token opens the batch at once, so listeners see
        /// BeginBatch before the change arrives.
        /// </summary>
        private void BeginSourceUpdating(int batchFlags)
        {
            if (_flags.HasFlag(batchFlags))
            {
                ++_sourceUpdatingCount;
                return;
            }

            if (!_flags.HasFlag(Flags.SourceUpdatingStarted))
            {
                if (_flags.HasFlag(Flags.IsBatchUpdate))
                    _flags.SetFlag(Flags.ResetPending);
                else
                {
                    _flags.SetFlag(batchFlags);
                    _sourceUpdatingCount = 1;
                    _sourceUpdatingToken = new UpdateOperationToken(true, this);
                    _sourceUpdatingToken.BeginBatch(this, default);
                }
            }
        }

        /// <summary>
        /// Returns whether the matching changed notification should still be applied incrementally,
        /// and reports in sourceBatched whether the caller must raise EndBatch afterwards. When the
        /// outermost matching change ends, any deferred change becomes ResetPending, and the token
        /// is disposed without raising EndBatch.
        /// </summary>
        private bool EndSourceUpdating(int batchFlags, out bool sourceBatched)
        {
            sourceBatched = false;
            if (!_flags.HasFlag(Flags.SourceUpdatingStarted))
                return true;
            if (_flags.HasFlag(batchFlags))
            {
                if (--_sourceUpdatingCount == 0)
                {
                    _flags.ClearFlag(batchFlags);
                    if (_flags.HasFlag(Flags.SourceChanged))
                    {
                        _flags.ClearFlag(Flags.SourceChanged);
                        _flags.SetFlag(Flags.ResetPending);
                    }

                    // Dispose returns true only when it ran a Reset, which already ended the
                    // batch. In that case the incremental change is skipped; otherwise the caller
                    // applies it and then ends the batch itself.
                    sourceBatched = !_sourceUpdatingToken.Dispose(this, default, false);
                    _sourceUpdatingToken = default;
                    return sourceBatched;
                }
            }

            return true;
        }

        private void InvokeEndBatch(IReadOnlyMetadataContext? metadata)
        {
            this.TryInvoke(EndBatchCollectionRequest.Instance, metadata);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Replays a queued invalidation; a null decorator resets the whole chain.
        /// </summary>
        void BatchActionCollectionManager.IHandler.ResetRaw(ICollectionDecorator? decorator) => InvalidateDecoratorsRaw(decorator, null);

        void BatchActionCollectionManager.IHandler.RaiseItemChangedRaw(object item, object? args) => RaiseItemChangedRaw(item, args, null);

        /// <summary>
        /// Called by the manager after it flushes, so item-changed requests can be queued again.
        /// </summary>
        void BatchActionCollectionManager.IHandler.ResetCounter() => _pendingCount = 0;

        /// <summary>
        /// Per-operation state. It captures the updating index, version and IsResetting at
        /// creation, so a nested operation can put them back, and _endBatch marks the outermost
        /// token that owns the batch.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private readonly struct UpdateOperationToken
        {
            private readonly int _oldIndex;
            private readonly int _version;
            private readonly bool _hasResetFlag;
            private readonly bool _endBatch;

            public UpdateOperationToken(bool endBatch, DecoratedObservableCollection<T> collection)
            {
                _endBatch = endBatch;
                _oldIndex = collection._updatingIndex;
                _version = collection._version;
                _hasResetFlag = collection._flags.HasFlag(Flags.IsResetting);
            }

            /// <summary>
            /// Only an owning token opens the batch, and only once, raising
            /// BeginBatchCollectionRequest a single time.
            /// </summary>
            public void BeginBatch(DecoratedObservableCollection<T> collection, IReadOnlyMetadataContext? metadata)
            {
                if (_endBatch && !collection._flags.HasFlag(Flags.IsBatchUpdate))
                {
                    collection._flags.SetFlag(Flags.IsBatchUpdate);
                    collection.TryInvoke(BeginBatchCollectionRequest.Instance, metadata);
                }
            }

            /// <summary>
            /// Gate before each decorator. A change entering at or before the decorator already at
            /// work cannot be applied in order, so a reset is scheduled and the change stops.
            /// Example: while decorator 2 handles a change it raises one starting at 1; since 1 ≤
            /// 2, ResetPending is set, and the outer token's CanContinue fails and its Dispose runs
            /// Reset. A forced reset must continue at the next index. When it skips ahead during a
            /// reset already running, it stops without scheduling another.
            /// </summary>
            public bool OnUpdate(DecoratedObservableCollection<T> collection, int decoratorIndex, IReadOnlyMetadataContext? metadata, bool force = false)
            {
                if (collection._flags.HasFlag(Flags.ResetPending))
                    return false;

                if (decoratorIndex <= collection._updatingIndex || (force && collection._updatingIndex != -1 && collection._updatingIndex + 1 != decoratorIndex))
                {
                    if (force && collection._updatingIndex + 1 < decoratorIndex && collection._flags.HasFlag(Flags.IsResetting))
                        return false;
                    collection._flags.SetFlag(Flags.ResetPending);
                    return false;
                }

                if (force)
                    collection._flags.SetFlag(Flags.IsResetting);
                collection._updatingIndex = decoratorIndex;
                if (_endBatch)
                    BeginBatch(collection, metadata);
                // A source change that began during the decorator call leaves the view out of step
                // with the source, so the operation gives way to a reset.
                if (collection._flags.HasFlag(Flags.SourceUpdatingStarted))
                {
                    collection._flags.SetFlag(Flags.ResetPending);
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Work stops when a full reset has run meanwhile (version changed), when a reset is
            /// pending, or when a source batch has begun.
            /// </summary>
            public bool CanContinue(DecoratedObservableCollection<T> collection) =>
                collection._version == _version && !collection._flags.HasFlag(Flags.ResetPending) && !collection._flags.HasFlag(Flags.IsSourceBatchUpdateState);

            /// <summary>
            /// The owning token leaves the batch open while a source change holds it. Otherwise it
            /// clears the batch state. A pending reset is deferred to the end of a source batch
            /// through SourceChanged, or else run now and followed by EndBatch. It returns whether
            /// a Reset ran. A nested token only restores the captured index and reset flag.
            /// </summary>
            public bool Dispose(DecoratedObservableCollection<T> collection, IReadOnlyMetadataContext? metadata, bool dispatchUpdate = true)
            {
                if (_endBatch && collection._flags.HasFlag(Flags.IsBatchUpdate))
                {
                    if (collection._flags.HasFlag(Flags.SourceUpdatingStarted))
                        return false;

                    var resetRequired = collection._flags.HasFlag(Flags.ResetPending);
                    collection._flags.ClearFlag(Flags.IsBatchUpdate | Flags.IsResetting | Flags.ResetPending);
                    collection._updatingIndex = -1;
                    if (resetRequired && collection._flags.HasFlag(Flags.IsSourceBatchUpdateState))
                    {
                        resetRequired = false;
                        collection._flags.SetFlag(Flags.SourceChanged);
                    }

                    if (resetRequired)
                        collection.Reset(null);
                    if (resetRequired || dispatchUpdate)
                        collection.InvokeEndBatch(metadata);
                    return resetRequired;
                }

                collection._updatingIndex = _oldIndex;
                if (!_hasResetFlag)
                    collection._flags.ClearFlag(Flags.IsResetting);
                return false;
            }
        }

        /// <summary>
        /// Bridge between the source and the collection. It turns the source's changing and changed
        /// notifications into Begin/EndSourceUpdating pairs around the incremental updates, and
        /// forwards batch, lock, disposal and item-changed requests.
        /// </summary>
        private sealed class SourceListener : ICollectionChangedListener<object>, ICollectionChangingListener<object>, IHasPriority,
            IApiHandlerComponent<IReadOnlyObservableCollection, ReleaseBindingCollectionRequest, Unit>,
            IAttachableComponent<IReadOnlyObservableCollection>,
            IApiHandlerComponent<IReadOnlyObservableCollection, OnItemChangedCollectionRequest, Unit>,
            IApiHandlerComponent<IReadOnlyObservableCollection, RaiseItemChangedCollectionRequest, Unit>,
            IApiHandlerComponent<IReadOnlyObservableCollection, OnBeginBatchCollectionRequest, Unit>,
            IApiHandlerComponent<IReadOnlyObservableCollection, OnEndBatchCollectionRequest, Unit>,
            IApiHandlerComponent<IReadOnlyObservableCollection, OnDisposingRequest<IReadOnlyObservableCollection>, Unit>,
            IApiHandlerComponent<IReadOnlyObservableCollection, OnLockerChangedRequest<IReadOnlyObservableCollection>, Unit>,
            IApiHandlerComponent<IReadOnlyObservableCollection, RaisePendingNotifications<IReadOnlyObservableCollection>, Unit>,
            IApiHandlerComponent<IReadOnlyObservableCollection, OnUnlockedRequest<IReadOnlyObservableCollection>, Unit>
        {
            /// <summary>
            /// Set when the collection is disposed; the next OnUnlocked notification then removes
            /// this listener from the source.
            /// </summary>
            public bool IsDisposed;
            private readonly bool _isWeak;
            private object? _target;

            public SourceListener(DecoratedObservableCollection<T> source, bool isWeak)
            {
                _isWeak = isWeak;
                // A weak listener does not keep the collection alive through the source's
                // component list.
                _target = isWeak ? source.ToWeakReference() : source;
            }

            public int Priority => 1073742823;

            public Unit TryInvoke(OnBeginBatchCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                // A read-only source's batches do not put the collection into the deferred state.
                TryGetTarget(target)?.OnBeginSourceBatch(!target.IsReadOnly, metadata);
                return default;
            }

            public Unit TryInvoke(OnDisposingRequest<IReadOnlyObservableCollection> request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                // Disposing the source disposes the collection too; the collection's Dispose then
                // disposes the source only if it owns it.
                TryGetTarget(target)?.Dispose();
                return default;
            }

            public Unit TryInvoke(OnEndBatchCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                TryGetTarget(target)?.OnEndSourceBatch(!target.IsReadOnly, metadata);
                return default;
            }

            /// <summary>
            /// A single source position is wrapped in a one-element builder and sent through every
            /// decorator from index 0.
            /// </summary>
            public Unit TryInvoke(OnItemChangedCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                var collection = TryGetTarget(target);
                if (collection != null)
                {
                    var indexes = new ValueSpanBuilder<int>(stackalloc int[1]);
                    indexes.Append(request.Index);
                    collection.OnChanged(0, request.Item, ref indexes, request.Args, null);
                    indexes.Dispose();
                }

                return default;
            }

            public Unit TryInvoke(OnLockerChangedRequest<IReadOnlyObservableCollection> request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                var collection = TryGetTarget(target);
                if (collection == null)
                    return default;

                collection.TryInvoke(request, metadata, token);
                return default;
            }

            /// <summary>
            /// The request is forwarded first. Removal from the source waits for this notification
            /// after disposal, and clearing _target lets CanDetach agree to it.
            /// </summary>
            public Unit TryInvoke(OnUnlockedRequest<IReadOnlyObservableCollection> request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                var collection = TryGetTarget(target);
                if (collection == null)
                    return default;

                collection.TryInvoke(request, metadata, token);
                if (IsDisposed)
                {
                    _target = null;
                    collection.Source.RemoveComponent<IReadOnlyObservableCollection>(this);
                }

                return default;
            }

            public Unit TryInvoke(RaiseItemChangedCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                var collection = TryGetTarget(target);
                if (collection == null)
                    return default;

                collection.TryInvoke(request, metadata, token);
                return default;
            }

            public Unit TryInvoke(RaisePendingNotifications<IReadOnlyObservableCollection> request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                TryGetTarget(target)?.BatchManager.RaisePendingChanges(metadata);
                return default;
            }

            public Unit TryInvoke(ReleaseBindingCollectionRequest request, IReadOnlyObservableCollection target, IReadOnlyMetadataContext? metadata, CancellationToken token)
            {
                var collection = TryGetTarget(target);
                if (collection == null)
                    return default;

                collection.TryInvoke(request, metadata, token);
                return default;
            }

            /// <summary>
            /// Item-changed requests are accepted only from a source that is not read-only; other
            /// request types follow the usual handler check.
            /// </summary>
            public bool IsRequestSupported(IReadOnlyObservableCollection sender, ComponentDescriptor descriptor)
            {
                if (descriptor.RequestType == typeof(RaiseItemChangedCollectionRequest))
                    return !sender.IsReadOnly;
                return descriptor.IsSupportApiHandlerComponent(this);
            }

            /// <summary>
            /// The source can drop this component only after the collection has been disposed or
            /// collected.
            /// </summary>
            public bool CanDetach(IReadOnlyObservableCollection attachable, IReadOnlyMetadataContext? metadata) => _target == null;

            /// <summary>
            /// Each changed notification closes the matching changing notification. The change is
            /// applied only when EndSourceUpdating allows it, and EndBatch is then raised when the
            /// source token left the batch open.
            /// </summary>
            public void OnAdded(IReadOnlyObservableCollection<object> collection, object? item, int index)
            {
                var c = TryGetTarget(collection);
                if (c != null && c.EndSourceUpdating(Flags.SourceAdding, out var endBatch))
                {
                    c.OnAdded(null, item, index, false, default);
                    if (endBatch)
                        c.InvokeEndBatch(null);
                }
            }

            public void OnReplaced(IReadOnlyObservableCollection<object> collection, object? oldItem, object? newItem, int index)
            {
                var c = TryGetTarget(collection);
                if (c != null && c.EndSourceUpdating(Flags.SourceReplacing, out var endBatch))
                {
                    c.OnReplaced(null, oldItem, newItem, index, false, default);
                    if (endBatch)
                        c.InvokeEndBatch(null);
                }
            }

            public void OnMoved(IReadOnlyObservableCollection<object> collection, object? item, int oldIndex, int newIndex)
            {
                var c = TryGetTarget(collection);
                if (c != null && c.EndSourceUpdating(Flags.SourceMoving, out var endBatch))
                {
                    c.OnMoved(null, item, oldIndex, newIndex, false, default);
                    if (endBatch)
                        c.InvokeEndBatch(null);
                }
            }

            public void OnRemoved(IReadOnlyObservableCollection<object> collection, object? item, int index)
            {
                var c = TryGetTarget(collection);
                if (c != null && c.EndSourceUpdating(Flags.SourceRemoving, out var endBatch))
                {
                    c.OnRemoved(null, item, index, false, default);
                    if (endBatch)
                        c.InvokeEndBatch(null);
                }
            }

            public void OnReset(IReadOnlyObservableCollection<object> collection, IEnumerable<object>? items)
            {
                var c = TryGetTarget(collection);
                if (c != null && c.EndSourceUpdating(Flags.SourceResetting, out var endBatch))
                {
                    c.OnReset(null, items, null, false);
                    if (endBatch)
                        c.InvokeEndBatch(null);
                }
            }

            /// <summary>
            /// Changing notifications only open or nest the source-update state; the matching
            /// changed notification does the work.
            /// </summary>
            public void OnAdding(IReadOnlyObservableCollection<object> collection, object? item, int index) => TryGetTarget(collection)?.BeginSourceUpdating(Flags.SourceAdding);

            public void OnReplacing(IReadOnlyObservableCollection<object> collection, object? oldItem, object? newItem, int index) => TryGetTarget(collection)?.BeginSourceUpdating(Flags.SourceReplacing);

            public void OnRemoving(IReadOnlyObservableCollection<object> collection, object? item, int index) => TryGetTarget(collection)?.BeginSourceUpdating(Flags.SourceRemoving);

            public void OnResetting(IReadOnlyObservableCollection<object> collection, IEnumerable<object>? items) => TryGetTarget(collection)?.BeginSourceUpdating(Flags.SourceResetting);

            /// <summary>
            /// A strong reference is returned as is. A weak reference that no longer resolves is
            /// cleared, and the listener removes itself from the collection that raised the event,
            /// so it is not called again.
            /// </summary>
            private DecoratedObservableCollection<T>? TryGetTarget(IReadOnlyObservableCollection collection)
            {
                if (!_isWeak)
                    return Unsafe.As<DecoratedObservableCollection<T>>(_target);

                var target = Unsafe.As<IWeakReference>(_target)?.GetTargetUnsafe<DecoratedObservableCollection<T>>();
                if (target == null && _target != null)
                {
                    _target = null;
                    collection.Components.Remove(this);
                }

                return target;
            }
        }
    }
}
