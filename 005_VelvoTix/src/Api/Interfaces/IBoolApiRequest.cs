using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A yes/no request: components answer in order until one gives the valid response (true unless
/// the request names another); when none does, the last non-null answer stands.
/// </summary>
public interface IBoolApiRequest<T, TRequest> : IApiRequestBase<T, TRequest, bool?>, IValidResponseAwareApiRequest<TRequest, bool?>
    where T : class, IApiProvider<T>
    where TRequest : IBoolApiRequest<T, TRequest>
{
    static bool? IValidResponseAwareApiRequest<TRequest, bool?>.ValidResponse => true;

    static bool? IApiRequestBase<T, TRequest, bool?>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var validResponse = TRequest.ValidResponse;
        bool? result = null;
        foreach (var component in components.ReadOnlySpan)
        {
            var value = component.TryInvoke<TRequest, bool?>(request, owner, metadata, cancellationToken);
            if (value == null)
                continue;
            if (value == validResponse)
                return value;
            result = value;
        }

        return result;
    }
}
