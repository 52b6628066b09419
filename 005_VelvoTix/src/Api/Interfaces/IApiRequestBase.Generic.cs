using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A request of owner T answered with TResponse. TryInvoke runs it through the owner's components
/// in their order; by default the first component that gives a non-default answer wins.
/// </summary>
public interface IApiRequestBase<T, TRequest, TResponse> : IApiRequestBase
    where T : class, IApiProvider<T>
    where TRequest : IApiRequestBase<T, TRequest, TResponse>
{
    static virtual TResponse TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        foreach (var component in components.ReadOnlySpan)
        {
            var result = component.TryInvoke<TRequest, TResponse>(request, owner, metadata, cancellationToken);
            if (!EqualityComparer<TResponse>.Default.Equals(result, default!))
                return result;
        }

        return default!;
    }
}
