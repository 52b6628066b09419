using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request whose answer is the items of every component's enumerator, one component after
/// another.
/// </summary>
public interface IAsyncEnumeratorApiRequest<T, TRequest, TItem> : IApiRequestBase<T, TRequest, IAsyncEnumerator<TItem>>
    where T : class, IApiProvider<T>
    where TRequest : IAsyncEnumeratorApiRequest<T, TRequest, TItem>
{
    static IAsyncEnumerator<TItem> IApiRequestBase<T, TRequest, IAsyncEnumerator<TItem>>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request,
        T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ApiRequestExtensions.AsyncEnumeratorRequestImpl<T, TRequest, TItem>(components, request, owner, metadata, cancellationToken);
}
