using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request answered with a token by every component; the tokens are joined into one.
/// </summary>
public interface IActionTokenApiRequest<T, TRequest> : IApiRequestBase<T, TRequest, ActionToken>
    where T : class, IApiProvider<T>
    where TRequest : IActionTokenApiRequest<T, TRequest>
{
    static ActionToken IApiRequestBase<T, TRequest, ActionToken>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ApiRequestExtensions.ActionTokenApiRequestImpl<T, TRequest>(components, request, owner, metadata, cancellationToken);
}
