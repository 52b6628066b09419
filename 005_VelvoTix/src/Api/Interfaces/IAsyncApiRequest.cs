using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// An asynchronous request: the first component whose task ends with a valid result (IsValidResponse) answers it.
/// </summary>
public interface IAsyncApiRequest<T, TRequest, TResponse> : IValueTaskAsyncApiRequestBase<T, TRequest, TResponse>, ISupportInvokeAllApiRequest<TRequest>,
    ISupportReverseInvokeApiRequest<TRequest>, IValidatableResponseApiRequest<TRequest, TResponse>, IAsyncCleanableResponseApiRequest<TRequest, TResponse>
    where T : class, IApiProvider<T>
    where TRequest : IAsyncApiRequest<T, TRequest, TResponse>
{
    static ValueTask<TResponse> IApiRequestBase<T, TRequest, ValueTask<TResponse>>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        components.ApiRequestAsyncImpl<T, TRequest, TResponse>(request, owner, metadata, cancellationToken);
}
