using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// An asynchronous request whose answers, lists from every component, are joined into one.
/// </summary>
public interface IPooledListAsyncApiRequest<T, TRequest, TItem> : IApiRequestBase<T, TRequest, ValueTask<PooledReadOnlyList<TItem>>>
    where T : class, IApiProvider<T>
    where TRequest : IPooledListAsyncApiRequest<T, TRequest, TItem>
{
    static ValueTask<PooledReadOnlyList<TItem>> IApiRequestBase<T, TRequest, ValueTask<PooledReadOnlyList<TItem>>>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components,
        TRequest request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ApiRequestExtensions.PooledListAsyncRequestImpl<T, TRequest, TItem>(components, request, owner, metadata, cancellationToken);
}
