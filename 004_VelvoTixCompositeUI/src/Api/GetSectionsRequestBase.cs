/*
 * Requests that stream UI sections, with an optional disposal scope and an optional per-shell
 * cache. GetSections wraps the subclass's enumerator in ScopeAsyncEnumerator. Once the inner
 * sequence ends, that enumerator yields the lazily created Scope as one extra item, so the
 * consumer takes ownership of it. CacheSections either replays items already stored in the shell's
 * attached values under a key, or wraps a fresh enumerator in CacheAsyncEnumerator, which stores
 * the items at the end. While any cache enumerator is alive, the cache counter is above zero and
 * Scope redirects to Shell, tying disposal to the shell's lifetime.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.CompositeUI.Api;

public abstract class GetSectionsRequestBase
{
    /// <summary>
    /// Null until Scope is first read; set to the DisposableScopeSection.Disposed sentinel once a
    /// ScopeAsyncEnumerator finishes or is disposed.
    /// </summary>
    private DisposableScopeSection? _scope;
    /// <summary>
    /// Count of live CacheAsyncEnumerator instances, changed only through Interlocked.
    /// </summary>
    private int _cacheScope;

    protected GetSectionsRequestBase(ISectionShell shell, object requestRaw)
    {
        Should.NotBeNull(shell, nameof(shell));
        Should.NotBeNull(requestRaw, nameof(requestRaw));
        Shell = shell;
        RequestRaw = requestRaw;
    }

    public ISectionShell Shell { get; }

    public object RequestRaw { get; }

    public ISupportDisposeCallback Scope
    {
        get
        {
            // Cached items outlive this request, so their dispose callbacks must go to the shell
            // instead of a per-request scope.
            if (_cacheScope != 0)
                return Shell;

            // If another thread wins the race, CompareExchange returns its instance. If this
            // thread wins, CompareExchange returns null and the field read supplies the new
            // instance. After completion, this returns the Disposed sentinel.
            return _scope ?? Interlocked.CompareExchange(ref _scope, new DisposableScopeSection(), null) ??
                   _scope!;
        }
    }

    public virtual IAsyncEnumerator<object> GetSections(IDordelixApplication executionContext, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
    {
        return new ScopeAsyncEnumerator(GetSectionsInternal(executionContext, metadata, cancellationToken), this);
    }

    public void BeginCacheScope()
    {
        Interlocked.Increment(ref _cacheScope);
    }

    public void EndCacheScope()
    {
        // Throws if End is called more often than Begin.
        Should.BeValid(Interlocked.Decrement(ref _cacheScope) > -1, "Begin < 0");
    }

    protected abstract IAsyncEnumerator<object> GetSectionsInternal(IDordelixApplication executionContext, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken);

    protected sealed class ScopeAsyncEnumerator : IAsyncEnumerator<object?>
    {
        private readonly IAsyncEnumerator<object> _enumerator;
        private readonly GetSectionsRequestBase _request;
        private DisposableScopeSection? _scope;

        public ScopeAsyncEnumerator(IAsyncEnumerator<object> enumerator, GetSectionsRequestBase request)
        {
            _enumerator = enumerator;
            _request = request;
        }

        /// <summary>
        /// Yields the inner item until the scope has been captured; after that, the single extra
        /// item is the scope itself.
        /// </summary>
        public object? Current => _scope == null || _scope == DisposableScopeSection.Disposed ? _enumerator.Current : _scope;

        public ValueTask DisposeAsync()
        {
            // Disposed before the sequence completed, so the consumer never received the scope and
            // it is disposed here.
            if (_scope == null)
                Interlocked.Exchange(ref _request._scope, DisposableScopeSection.Disposed)?.Dispose();
            return _enumerator.DisposeAsync();
        }

        public async ValueTask<bool> MoveNextAsync()
        {
            // The scope item was already returned, so enumeration ends.
            if (_scope != null)
                return false;

            try
            {
                if (await _enumerator.MoveNextAsync().ConfigureAwait(false))
                    return true;
            }
            catch
            {
                // On failure the scope is retired and disposed before the exception propagates.
                Interlocked.Exchange(ref _request._scope, DisposableScopeSection.Disposed)?.Dispose();
                throw;
            }

            // Example: inner yields A and B, and Scope was read. The output is A, B, then the
            // scope, then false. If Scope was never read, the exchange returns null, and the
            // method returns false right after B.
            _scope = Interlocked.Exchange(ref _request._scope, DisposableScopeSection.Disposed) ?? DisposableScopeSection.Disposed;
            return _scope != DisposableScopeSection.Disposed;
        }
    }

    protected sealed class SuppressDisposeSectionInternal : SuppressDisposeSectionWrapper
    {
        public SuppressDisposeSectionInternal(object target) : base(target)
        {
        }
    }

    protected sealed class CacheAsyncEnumerator : IAsyncEnumerator<object?>
    {
        private readonly IAsyncEnumerator<object> _enumerator;
        private readonly GetSectionsRequestBase _request;
        private readonly string _key;
        private PooledItemOrList<object> _cache;
        private object? _current;
        private bool _isDisposed;

        public CacheAsyncEnumerator(IAsyncEnumerator<object> enumerator, GetSectionsRequestBase request, string key)
        {
            _enumerator = enumerator;
            _request = request;
            _key = key;
            _cache = default;
            // Paired with EndCacheScope in DisposeAsync; the _isDisposed flag makes that pairing
            // happen once even if disposal repeats.
            request.BeginCacheScope();
        }

        public object? Current => _current;

        public ValueTask DisposeAsync()
        {
            if (!_isDisposed)
            {
                _isDisposed = true;
                _cache.Dispose();
                _request.EndCacheScope();
            }

            return _enumerator.DisposeAsync();
        }

        public async ValueTask<bool> MoveNextAsync()
        {
            try
            {
                if (await _enumerator.MoveNextAsync().ConfigureAwait(false))
                {
                    _current = _enumerator.Current;
                    // Disposable items are stored and returned wrapped, so that Cleanup can later
                    // reach them through Target; existing wrappers are kept as they are.
                    _current = _current is IDisposable and not SuppressDisposeSectionWrapper
                        ? new SuppressDisposeSectionInternal(_current)
                        : _current;
                    _cache.Add(_current);
                    return true;
                }

                // The finished list is published under the key, so later CacheSections calls
                // replay it. A dispose token on the shell runs Cleanup on the same array when the
                // shell is disposed.
                var items = _cache.ToItemOrArray().GetRawValue();
                _request.Shell.AttachedValues().Set(_key, items);
                _request.Shell.RegisterDisposeToken(ActionToken.FromDelegate((v, _) => Cleanup(ItemOrArray.FromRawValue<object?>(v).ReadOnlySpan), items));
                return false;
            }
            catch
            {
                // A partial sequence is never published, so wrapped items gathered so far are
                // disposed here.
                Cleanup(_cache.ReadOnlySpan);
                throw;
            }
        }

        /// <summary>
        /// Disposes only targets wrapped by this class, never items that were already wrappers.
        /// </summary>
        private static void Cleanup(ReadOnlySpan<object?> items)
        {
            foreach (var item in items)
            {
                if (item is SuppressDisposeSectionInternal section)
                    ((IDisposable) section.Target).Dispose();
            }
        }
    }
}

public abstract class GetSectionsRequestBase<TRequest> : GetSectionsRequestBase where TRequest : class
{
    protected GetSectionsRequestBase(ISectionShell shell, TRequest requestRaw) : base(shell, requestRaw)
    {
    }

    /// <summary>
    /// Reinterprets without a type check; the constructor accepts only TRequest, so the cast holds.
    /// </summary>
    public TRequest Request => Unsafe.As<TRequest>(RequestRaw);
}

public abstract class GetSectionsRequestBase<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.Interfaces)] TSelf, TRequest>
    : GetSectionsRequestBase<TRequest>, IAsyncEnumeratorApiRequest<IDordelixApplication, TSelf, object> where TRequest : class where TSelf : GetSectionsRequestBase<TSelf, TRequest>
{
    protected GetSectionsRequestBase(ISectionShell shell, TRequest requestRaw) : base(shell, requestRaw)
    {
    }

    /// <summary>
    /// Base of every cache key; subclasses override it to separate caches.
    /// </summary>
    protected virtual string CacheId => typeof(TRequest).FullName!;

    public IAsyncEnumerator<object?> CacheSections(IDordelixApplication executionContext, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken,
        [RequireStaticDelegate]
        Func<TSelf, IDordelixApplication, UnitRef, IReadOnlyMetadataContext, CancellationToken, IAsyncEnumerator<object?>> getSections,
        [CallerLineNumber] int cacheId = 0)
    {
        return CacheSections(executionContext, metadata, cancellationToken, UnitRef.Value, getSections, cacheId);
    }

    public IAsyncEnumerator<object?> CacheSections<TState>(IDordelixApplication executionContext, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken, TState state,
        [RequireStaticDelegate] Func<TSelf, IDordelixApplication, TState, IReadOnlyMetadataContext, CancellationToken, IAsyncEnumerator<object?>> getSections,
        [CallerLineNumber] int cacheId = 0)
    {
        string? idInternal = null;
        if (RequestRaw is IHasId<string> id)
            idInternal = id.Id;
        return CacheSections(CacheId + cacheId + idInternal, executionContext, metadata, cancellationToken, state, getSections);
    }

    public IAsyncEnumerator<object?> CacheSections(string key, IDordelixApplication executionContext, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken,
        [RequireStaticDelegate]
        Func<TSelf, IDordelixApplication, UnitRef, IReadOnlyMetadataContext, CancellationToken, IAsyncEnumerator<object?>> getSections)
    {
        return CacheSections(key, executionContext, metadata, cancellationToken, UnitRef.Value, getSections);
    }

    public IAsyncEnumerator<object?> CacheSections<TState>(string key, IDordelixApplication executionContext, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken, TState state,
        [RequireStaticDelegate] Func<TSelf, IDordelixApplication, TState, IReadOnlyMetadataContext, CancellationToken, IAsyncEnumerator<object?>> getSections)
    {
        Should.NotBeNull(key, nameof(key));
        Should.NotBeNull(getSections, nameof(getSections));

        // A hit replays the stored raw value synchronously, and getSections is not called.
        if (Shell.AttachedValues().TryGet(key, out object? items))
            return SynchronousAsyncEnumerable<object>.GetEnumerator(ItemOrIEnumerable.FromRawValue<object>(items));

        return new CacheAsyncEnumerator(getSections((TSelf) this, executionContext, state, metadata, cancellationToken), this, key);
    }

    protected override IAsyncEnumerator<object?> GetSectionsInternal(IDordelixApplication executionContext, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        // A request that no provider handles yields an empty sequence instead of null.
        return executionContext.TryInvoke<IDordelixApplication, TSelf, IAsyncEnumerator<object?>>((TSelf) this, metadata, cancellationToken) ??
            SynchronousAsyncEnumerable<object?>.EmptyEnumerator;
    }
}
