using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Api.Interfaces;

/// <summary>
/// An asynchronous notification: every component's task is awaited in turn.
/// </summary>
public interface IVoidAsyncApiRequest<T, TRequest> : IApiRequestBase<T, TRequest, Task>
    where T : class, IApiProvider<T>
    where TRequest : IVoidAsyncApiRequest<T, TRequest>
{
    static Task IApiRequestBase<T, TRequest, Task>.TryInvoke(ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) => ApiRequestExtensions.VoidAsyncRequestImpl<T, TRequest>(components, request, owner, metadata, cancellationToken);
}
