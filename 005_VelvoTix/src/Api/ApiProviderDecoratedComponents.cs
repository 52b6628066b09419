using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api;

/// <summary>
/// The components that come after a decorator for one kind of request; TryInvoke answers the
/// request through them the way the owner would.
/// </summary>
public sealed class ApiProviderDecoratedComponents<T, TRequest, TResponse>
    where T : class, IApiProvider<T>
    where TRequest : IApiRequestBase<T, TRequest, TResponse>
{
    public ApiProviderDecoratedComponents(ItemOrArray<IApiProviderComponent<T>> components)
    {
        Components = components;
    }

    public ItemOrArray<IApiProviderComponent<T>> Components { get; }

    public int Count => Components.Count;

    public TResponse TryInvoke(TRequest request, T owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        TRequest.TryInvoke(Components, request, owner, metadata, cancellationToken);
}
