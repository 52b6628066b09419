using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A notification: every component gets it, in order.
/// </summary>
public interface IVoidApiRequest<T, TRequest> : IApiRequestBase<T, TRequest, Unit>
    where T : class, IApiProvider<T>
    where TRequest : IVoidApiRequest<T, TRequest>
{
    static Unit IApiRequestBase<T, TRequest, Unit>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        foreach (var component in components.ReadOnlySpan)
            component.TryInvoke<TRequest, Unit>(request, owner, metadata, cancellationToken);
        return default;
    }
}
