using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class ApiRequestExtensions
{
    /// <summary>
    /// The default answer of an asynchronous request: a single component's task as it is, otherwise
    /// the first valid result (IsValidResponse) of the components in their order; a request with InvokeAll asks
    /// every component and joins the results.
    /// </summary>
    public static ValueTask<TResponse> ApiRequestAsyncImpl<T, TRequest, TResponse>(this ItemOrArray<IApiProviderComponent<T>> components, TRequest request, T owner,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where T : class, IApiProvider<T>
        where TRequest : IAsyncApiRequest<T, TRequest, TResponse>
    {
        if (components.Count == 0)
            return default;
        if (components.Count == 1)
            return components.Item!.TryInvoke<TRequest, ValueTask<TResponse>>(request, owner, metadata, cancellationToken);
        if (TRequest.InvokeAll)
            return InvokeAllImplAsync<T, TRequest, TResponse>(components.List!, request, owner, metadata, cancellationToken);
        return InvokeImplAsync<T, TRequest, TResponse>(components.List!, request, owner, metadata, cancellationToken);
    }
}
