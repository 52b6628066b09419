/*
 * Resolves the GraphQL endpoint address for a request from the provider's base URL and the
 * request's app id, caching each result per base-and-app pair. A request with no app id, or a
 * provider that yields an empty base URL, resolves to null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

internal sealed class GraphQlEndpointHandler : IApiHandlerComponent<ApiOwner, GraphQlRequest, ValueTask<string>>,
    ISupportApiHandlerComponent<ApiOwner, GraphQlRequest>
{
    private readonly DictionarySlim<(string baseUri, string appId), string> _clientsCache;

    public GraphQlEndpointHandler()
    {
        _clientsCache = new DictionarySlim<(string baseUri, string appId), string>(53);
    }

    public ValueTask<string> TryInvoke(GraphQlRequest request, ApiOwner provider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        return GetClient(request, cancellationToken);

        async ValueTask<string> GetClient(GraphQlRequest request, CancellationToken cancellationToken)
        {
            if (request.AuthConfiguration.AppId == null)
                return null!;

            var baseUri = await ApiClient.GetBaseUrlAsync(provider, ApiStatus.Get, request.Endpoint, metadata, cancellationToken).ConfigureAwait(false);
            if (string.IsNullOrEmpty(baseUri))
                return null!;
            // The lock guards the cache; a null slot from GetOrAddValueRef is filled with the
            // built address, so each pair is built only once.
            lock (this)
                return _clientsCache.GetOrAddValueRef((baseUri, request.AuthConfiguration.AppId!))
                       ?? (_clientsCache.GetOrAddValueRef((baseUri, request.AuthConfiguration.AppId!)) = GetBaseUri(baseUri, request.AuthConfiguration.AppId!));
        }
    }

    private static string GetBaseUri(string baseUri, string? appId)
    {
        // A base of B with app id "abc" gives B/graphql/abc, while an empty id or "/" gives
        // B/graphql.
        return string.IsNullOrEmpty(appId) || appId == "/"
            ? $"{baseUri}/graphql"
            : $"{baseUri}/graphql/{appId}";
    }
}
