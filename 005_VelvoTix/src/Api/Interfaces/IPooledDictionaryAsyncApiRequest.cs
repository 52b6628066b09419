using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// An asynchronous request whose answers, dictionaries from every component, are joined into one.
/// </summary>
public interface IPooledDictionaryAsyncApiRequest<T, TRequest, TKey, TValue> : IApiRequestBase<T, TRequest, ValueTask<PooledReadOnlyDictionarySlim<TKey, TValue>>>
    where T : class, IApiProvider<T>
    where TRequest : IPooledDictionaryAsyncApiRequest<T, TRequest, TKey, TValue>
{
    static ValueTask<PooledReadOnlyDictionarySlim<TKey, TValue>> IApiRequestBase<T, TRequest, ValueTask<PooledReadOnlyDictionarySlim<TKey, TValue>>>.TryInvoke(
        ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ApiRequestExtensions.PooledDictionaryAsyncRequestImpl<T, TRequest, TKey, TValue>(components, request, owner, metadata, cancellationToken);
}
