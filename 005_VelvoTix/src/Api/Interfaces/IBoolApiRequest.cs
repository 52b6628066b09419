using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A yes/no request: components answer in order until one gives the valid response (true unless
/// the request names another); when none does, the last non-null answer stands. A request with
/// InvokeAll asks every component and still answers the same way.
/// </summary>
public interface IBoolApiRequest<T, TRequest> : IApiRequest<T, TRequest, bool?>, IValidResponseAwareApiRequest<TRequest, bool?>
    where T : class, IApiProvider<T>
    where TRequest : IBoolApiRequest<T, TRequest>
{
    static bool? IValidResponseAwareApiRequest<TRequest, bool?>.ValidResponse => true;

    static bool? IApiRequestBase<T, TRequest, bool?>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var validResponse = TRequest.ValidResponse;
        var invokeAll = TRequest.InvokeAll;
        bool? result = null;
        var hasValidResponse = false;
        foreach (var component in components)
        {
            var value = component.TryInvoke<TRequest, bool?>(request, owner, metadata, cancellationToken);
            if (value == null || hasValidResponse)
                continue;
            result = value;
            if (value == validResponse)
            {
                if (!invokeAll)
                    return value;
                hasValidResponse = true;
            }
        }

        return result;
    }
}
