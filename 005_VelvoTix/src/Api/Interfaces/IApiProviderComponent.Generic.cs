using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// A component that answers requests of its owner. IsRequestSupported decides whether it is asked
/// a given kind of request at all; Priority places it among the owner's components.
/// </summary>
public interface IApiProviderComponent<T> : IApiProviderComponent, IComponent<T>, ISupportRequestComponent<T>, IHasPriority where T : class, IApiProvider<T>
{
    TResponse TryInvoke<TRequest, TResponse>(TRequest request, T apiProvider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<T, TRequest, TResponse>;
}
