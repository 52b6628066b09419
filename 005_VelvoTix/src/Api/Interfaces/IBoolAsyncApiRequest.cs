using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// The asynchronous yes/no request; answered as IBoolApiRequest is.
/// </summary>
public interface IBoolAsyncApiRequest<T, TRequest> : IAsyncApiRequest<T, TRequest, bool?>, IValidResponseAwareApiRequest<TRequest, bool?>
    where T : class, IApiProvider<T>
    where TRequest : IBoolAsyncApiRequest<T, TRequest>
{
    static bool? IValidResponseAwareApiRequest<TRequest, bool?>.ValidResponse => true;

    static ValueTask<bool?> IApiRequestBase<T, TRequest, ValueTask<bool?>>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => ApiInvoker.BoolAsync(components, request, owner, TRequest.ValidResponse, metadata, cancellationToken);
}
