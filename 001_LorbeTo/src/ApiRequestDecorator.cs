/*
 * Batches API requests of one type that arrive within a short window into a single call on the
 * owner. Each caller registers its request with a BatchingRequestHandler and waits for the
 * handler's timer to tick. The handler keys pending results by request, so equal requests share
 * one task. After the tick, the decorator's entry for that request type is dropped under a lock on
 * the decorator, the batch is flushed through the owner, and the caller awaits its own result. The
 * handler is disposed once the caller is done, whether or not the call failed.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApiRequestDecorator
    : IHasPriority,
        ISingleAttachableComponent<ApiOwner>,
        IApiHandlerComponent<ApiOwner>,
        ISupportRequestComponent<ApiOwner>,
        IApiHandlerDecorator<ApiOwner, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>,
        IApiHandlerDecorator<ApiOwner, CollectibleBalanceRequest, ValueTask<ApiValue>>,
        IApiHandlerDecorator<ApiOwner, RequestWrapper, ValueTask<bool>>,
        IApiHandlerDecorator<ApiOwner, AddressWrapperRequest, ValueTask<FeeInfo>>
{
    private readonly int configuredOrder;
    /// <summary>
    /// Entries keyed by request type, created with room for three; ExecuteRequestAsync removes its
    /// type's entry under lock(this).
    /// </summary>
    private DictionarySlim<Type, object> pendingByRequestType;
    private ApiOwner? owner;

    public ApiRequestDecorator(int order)
    {
        pendingByRequestType = new DictionarySlim<Type, object>(3, null);
        configuredOrder = order;
    }

    public int Priority => 1000;

    public ApiOwner? Owner
    {
        get => owner;
        set => owner = value;
    }

    /// <summary>
    /// All four explicit Components properties read as default and discard writes, so this class
    /// stores no component list.
    /// </summary>
    ApiProviderDecoratedComponents<ApiOwner, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>> IApiHandlerDecorator<
        ApiOwner,
        BalanceRequest2,
        ValueTask<PooledReadOnlyList<ApiItem>>
    >.Components
    {
        get => default;
        set { }
    }

    ApiProviderDecoratedComponents<ApiOwner, CollectibleBalanceRequest, ValueTask<ApiValue>> IApiHandlerDecorator<
        ApiOwner,
        CollectibleBalanceRequest,
        ValueTask<ApiValue>
    >.Components
    {
        get => default;
        set { }
    }

    ApiProviderDecoratedComponents<ApiOwner, RequestWrapper, ValueTask<bool>> IApiHandlerDecorator<
        ApiOwner,
        RequestWrapper,
        ValueTask<bool>
    >.Components
    {
        get => default;
        set { }
    }

    ApiProviderDecoratedComponents<ApiOwner, AddressWrapperRequest, ValueTask<FeeInfo>> IApiHandlerDecorator<
        ApiOwner,
        AddressWrapperRequest,
        ValueTask<FeeInfo>
    >.Components
    {
        get => default;
        set { }
    }

    private async ValueTask<TResponse> ExecuteRequestAsync<TRequest, TResponse>(
        BatchingRequestHandler<TRequest, TResponse> handler,
        TRequest request,
        ApiOwner apiOwner,
        IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken
    )
        where TRequest : IApiRequestBase<ApiOwner, TRequest, ValueTask<TResponse>>
    {
        try
        {
            // Registering also gives the timer a finite period; it starts infinite, so without
            // this the wait below would have no tick to reach.
            var responseTask = handler.GetOrCreatePendingResult(request, metadata, cancellationToken);
            // Once the timer is disposed this returns false instead of ticking; the result is
            // ignored either way.
            await handler.WaitNextTickAsync().ConfigureAwait(false);

            lock (this)
            {
                pendingByRequestType.Remove(typeof(TRequest));
            }

            // Only the caller that opened the batch runs the flush (the others just await their
            // result); cancelled entries are dropped and a batch with nothing left returns without
            // calling the owner.
            await handler.FlushAsync(apiOwner).ConfigureAwait(false);
            // A cancelled entry's task is already cancelled, so awaiting it throws; an entry the
            // owner left pending yields default.
            return await responseTask.ConfigureAwait(false);
        }
        finally
        {
            // Runs on success, failure and cancellation alike, releasing the timer and the pooled
            // dictionary.
            handler.Dispose();
        }
    }

    /// <summary>
    /// Completes at most once: every Try method returns false after the first completion, so
    /// cancellation, the owner's result and the flush's default cannot overwrite each other.
    /// </summary>
    private sealed class PendingResult<T> : TaskCompletionSource<T>, CoinState<T>
    {
        private readonly CancellationToken cancellationToken;
        private readonly IReadOnlyMetadataContext? metadata;

        public PendingResult(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            this.cancellationToken = cancellationToken;
            this.metadata = metadata;
            // The static lambda takes the instance as state, so no closure is allocated; Unsafe.As
            // skips the type check because the state is always this.
            if (cancellationToken.CanBeCanceled)
                cancellationToken.Register(static state => Unsafe.As<TaskCompletionSource<T>>(state!).TrySetCanceled(), this);
        }

        public bool IsCompleted => Task.IsCompleted;

        public CancellationToken CancellationToken => cancellationToken;

        public IReadOnlyMetadataContext? Metadata => metadata;

        public bool TryComplete(T result) => TrySetResult(result);

        public bool TryFail(Exception exception) => TrySetException(exception);

        public bool TryCancel() => TrySetCanceled();

        public Task WaitAsync(CancellationToken token) => Task.WaitAsync(token);
    }

    private sealed class BatchingRequestHandler<TRequest, TResponse> : BatchApiRequest<TRequest, TResponse>, IDisposable
        where TRequest : IApiRequestBase<ApiOwner, TRequest, ValueTask<TResponse>>
    {
        private readonly int batchWindowMs;
        /// <summary>
        /// Created with an infinite period, so it does not tick until a request sets the batch
        /// window.
        /// </summary>
        private readonly PeriodicTimer timer;
        private PooledDictionarySlim<TRequest, CoinState<TResponse>> pendingRequests;

        public BatchingRequestHandler(int batchWindowMs)
        {
            this.batchWindowMs = batchWindowMs;
            pendingRequests = new PooledDictionarySlim<TRequest, CoinState<TResponse>>();
            timer = new PeriodicTimer(Timeout.InfiniteTimeSpan);
        }

        public override PooledReadOnlyDictionarySlim<TRequest, CoinState<TResponse>> ResultsByKey =>
            (PooledReadOnlyDictionarySlim<TRequest, CoinState<TResponse>>)pendingRequests;

        public async Task FlushAsync(ApiOwner api)
        {
            // This empty lock blocks until any GetOrCreatePendingResult that holds the lock has
            // finished adding its entry.
            lock (this)
            {
            }

            timer.Dispose();

            foreach (var pair in pendingRequests)
            {
                // Cancelled entries are dropped rather than sent to the owner, because their tasks
                // were already cancelled by PendingResult's callback.
                if (pair.Value.CancellationToken.IsCancellationRequested)
                    pendingRequests.Remove(pair.Key);
            }

            if (pendingRequests.Count == 0)
                return;

            try
            {
                await api.TryInvoke<ApiOwner, BatchApiRequest<TRequest, TResponse>, ValueTask<bool?>>(this, null).ConfigureAwait(false);

                // Completes with default each entry still pending; entries the owner already
                // completed keep their value because TryComplete then returns false.
                foreach (var pair in pendingRequests)
                    pair.Value.TryComplete(default!);
            }
            catch (Exception exception)
            {
                // An exception from the owner fails every entry still pending with that same
                // exception.
                foreach (var pair in pendingRequests)
                    pair.Value.TryFail(exception);
            }
        }

        public ValueTask<bool> WaitNextTickAsync() => timer.WaitForNextTickAsync();

        public Task<TResponse> GetOrCreatePendingResult(TRequest request, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            try
            {
                timer.Period = Timeout.InfiniteTimeSpan;
                lock (this)
                {
                    // Equal requests share one slot. For example, two callers with equal requests
                    // in one window get the same task, and the metadata and token of the first
                    // caller are kept.
                    ref var pending = ref pendingRequests.GetOrAddValueRef(request);
                    CoinState<TResponse>? result = pending;
                    if (result == null)
                        result = pending = new PendingResult<TResponse>(metadata, cancellationToken);

                    timer.Period = TimeSpan.FromMilliseconds(batchWindowMs);
                    // Unsafe.As holds because every value stored here is a PendingResult created
                    // above.
                    return Unsafe.As<PendingResult<TResponse>>(result).Task;
                }
            }
            catch (Exception exception)
            {
                // Failures come back as a faulted task rather than a throw, so ExecuteRequestAsync
                // meets them when it awaits the response.
                return Task.FromException<TResponse>(exception);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            pendingRequests.Dispose();
        }
    }
}
