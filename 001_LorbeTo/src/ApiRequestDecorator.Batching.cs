using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApiRequestDecorator
{
    public ValueTask<PooledReadOnlyList<ApiItem>> TryInvoke(BalanceRequest2 request, ApiOwner apiOwner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) => InvokeBatchedAsync<BalanceRequest2, PooledReadOnlyList<ApiItem>>(request, apiOwner, metadata, cancellationToken);

    public ValueTask<ApiValue> TryInvoke(CollectibleBalanceRequest request, ApiOwner apiOwner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        InvokeBatchedAsync<CollectibleBalanceRequest, ApiValue>(request, apiOwner, metadata, cancellationToken);

    public ValueTask<bool> TryInvoke(RequestWrapper request, ApiOwner apiOwner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        InvokeBatchedAsync<RequestWrapper, bool>(request, apiOwner, metadata, cancellationToken);

    public ValueTask<FeeInfo> TryInvoke(AddressWrapperRequest request, ApiOwner apiOwner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        InvokeBatchedAsync<AddressWrapperRequest, FeeInfo>(request, apiOwner, metadata, cancellationToken);

    /// <summary>
    /// The first request of a type opens a batch of the configured window and runs it; requests of
    /// the same type arriving before it is sent join it and await their shared result.
    /// </summary>
    private ValueTask<TResponse> InvokeBatchedAsync<TRequest, TResponse>(TRequest request, ApiOwner apiOwner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<ApiOwner, TRequest, ValueTask<TResponse>>
    {
        BatchingRequestHandler<TRequest, TResponse> handler;
        lock (this)
        {
            if (pendingByRequestType.TryGetValue(typeof(TRequest), out var pending))
                return new ValueTask<TResponse>(((BatchingRequestHandler<TRequest, TResponse>)pending).GetOrCreatePendingResult(request, metadata, cancellationToken));

            handler = new BatchingRequestHandler<TRequest, TResponse>(configuredOrder);
            pendingByRequestType.GetOrAddValueRef(typeof(TRequest)) = handler;
        }

        return ExecuteRequestAsync(handler, request, apiOwner, metadata, cancellationToken);
    }
}
