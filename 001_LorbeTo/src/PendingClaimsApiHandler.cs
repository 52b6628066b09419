/*
 * Fetches an account's pending claims over GraphQL. TryInvoke gets the endpoint from
 * TryGetRequestUri and stops there if the request is unsupported. It then builds a POST query and
 * its variables with GetPendingClaimsQuery and passes everything to GraphQlCall, which returns its
 * result through the GetClaimStatusAsync callback. The nested classes are the JSON shapes of the
 * query variables and of the response.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed class PendingClaimsApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, NetworkApiRequest2, ValueTask<ClaimResult>>, ISupportApiHandlerComponent<ApiOwner, NetworkApiRequest2>
{
    /// <summary>
    /// Asks the request's GraphQL API for the account's pending claims; a request this handler
    /// does not take gets no answer.
    /// </summary>
    public ValueTask<ClaimResult> TryInvoke(NetworkApiRequest2 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The uri starts as null and is filled only through the ref argument; a null status sends
        // back an already completed ValueTask that holds the default ClaimResult.
        string? uri = null;
        if (TryGetRequestUri(request, ref uri) == null)
            return default;
        // The flags start empty, and GetPendingClaimsQuery adds Post to them.
        var flags = default(EnumFlags<ApiFlags>);
        var variables = GetPendingClaimsQuery(request, out var query, out var requestType, out var responseType, ref flags);
        // The uri is not null here, because only the success path reaches this call.
        return GraphQlCall.InvokeAsync(owner, uri!, query, variables, requestType, responseType, flags,
            response => GetClaimStatusAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ApiStatus? TryGetRequestUri(NetworkApiRequest2 request, ref string? uri)
    {
        // An unsupported request returns null and leaves uri untouched.
        if (!ApiRequestChecks.IsSupported(request))
            return null;

        // Trailing slashes are trimmed from the base text before Path.Join, so a base text with or
        // without a trailing slash gives a single slash before graphql.
        uri = Path.Join(request.GetText().TrimEnd('/'), "/graphql/beam");
        return ApiStatus.Success;
    }

    public ValueTask<ClaimResult> GetClaimStatusAsync(ApiOwner owner, NetworkApiRequest2 request, ApiResponse3<ApiResult4<ClaimEdgeList>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        Key? responseKey = null;
        bool claimable = false;
        // Every matching edge overwrites the key, so the last match wins. For example, with edges
        // (collection 7, token a) and (collection 9, token b) and a request id of 7, the result is
        // the key "7-a" and true; with no match, the result is a null key and false.
        foreach (ClaimEdge edge in response.GetResult(ClaimRequestKey.Default).Result.Edges)
        {
            if (edge.Node.Collection.CollectionId == request.GetId())
            {
                responseKey = new Key($"{edge.Node.Collection.CollectionId}-{edge.Node.TokenId}");
                claimable = true;
            }
        }

        return new ValueTask<ClaimResult>(new ClaimResult(responseKey, claimable));
    }

    public ClaimsQueryParameters GetPendingClaimsQuery(NetworkApiRequest2 request, out string query, out JsonTypeInfo<JsonContainer<ClaimsQueryParameters>> requestType,
        out JsonTypeInfo<ApiResponse3<ApiResult4<ClaimEdgeList>>> responseType, ref EnumFlags<ApiFlags> httpFlags)
    {
        // Post is ORed in, so any flags the caller already set are kept.
        httpFlags = httpFlags | ApiFlags.Post;
        // The query selects only tokenId and the collection id for each node, which is all
        // GetClaimStatusAsync reads.
        query = """query GetPendingClaims($code: String!, $account: String!) { result: GetPendingClaims(code: $code, account: $account) { edges { node { tokenId collection { collectionId } } } } }""";
        requestType = JsonContexts.GetDefault().ClaimsQueryParametersContainer;
        responseType = JsonTypeRegistry.GetDefault().ClaimEdgeListResponse;
        // The code comes from request.Data and the account from the address's memory; the cast
        // throws InvalidCastException if the address is not a NetworkAddress.
        return new ClaimsQueryParameters(request.Data, ((NetworkAddress) request.GetAddress()).GetMemory());
    }

    // Api data
    [method: JsonConstructor]
    public sealed class ClaimNode(DateTime? claimedAt, string claimStatus, string tokenId, ClaimCollection collection)
    {
        public DateTime? ClaimedAt { get; } = claimedAt;

        public string ClaimStatus { get; } = claimStatus;

        public string TokenId { get; } = tokenId;

        public ClaimCollection Collection { get; } = collection;
    }

    [method: JsonConstructor]
    public sealed class ClaimEdge(ClaimNode node)
    {
        public ClaimNode Node { get; } = node;
    }

    [method: JsonConstructor]
    public sealed class ClaimsQueryParameters(ReadOnlyMemory<char> code, ReadOnlyMemory<byte> account)
    {
        public ReadOnlyMemory<char> Code { get; } = code;

        public ReadOnlyMemory<byte> Account { get; } = account;
    }

    [method: JsonConstructor]
    public sealed class ClaimEdgeList(ClaimEdge[] edges)
    {
        public ClaimEdge[] Edges { get; } = edges;
    }

    [method: JsonConstructor]
    public sealed class ClaimCollection(long collectionId)
    {
        /// <summary>
        /// This is a long so that it can be compared directly with request.GetId().
        /// </summary>
        public long CollectionId { get; } = collectionId;
    }
}
