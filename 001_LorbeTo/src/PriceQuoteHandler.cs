/*
 * Fetches a coin's market data through ApiCall. TryInvoke asks GetRequestMethod whether the
 * request qualifies, has BuildRequestKey fill in the hash, the JSON type info and the body, and
 * hands GetMarketData to ApiCall.InvokeAsync as the callback that turns the response into a
 * MarketResult.
 */
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;

internal sealed class PriceQuoteHandler : IApiHandlerComponent<ApiOwner>, ISupportRequestComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, CoinApiRequest2, ValueTask<MarketResult>>, ISupportApiHandlerComponent<ApiOwner, CoinApiRequest2>
{
    /// <summary>
    /// Asks the wallet API for the coin's market data (market cap, rank, change); a coin this
    /// handler does not take gets none, without a call.
    /// </summary>
    public ValueTask<MarketResult> TryInvoke(CoinApiRequest2 request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? relative = null;
        if (GetRequestMethod(request, ref relative) == null)
            return default;
        // Starts with no flags; BuildRequestKey receives them by reference and leaves them
        // unchanged.
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildRequestKey(request, out var hash, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, hash, body, requestType, responseType, flags,
            response => GetMarketData(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ValueTask<MarketResult> GetMarketData(ApiOwner provider, CoinApiRequest2 request,
        ApiResponse3<ApiResult4<MarketInfo>> response, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        var info = response.GetResult(null).Data;
        // A market cap present in the response is converted from decimal to BigDecimal; an absent
        // one stays null.
        BigDecimal? marketCap = info.MarketCap is { } value ? (BigDecimal)value : null;
        return new ValueTask<MarketResult>(new MarketResult(marketCap, info.Rank, info.Change));
    }

    public RequestKey BuildRequestKey(CoinApiRequest2 request, out string hash,
        out JsonTypeInfo<JsonContainer<RequestKey>> requestJsonTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<MarketInfo>>> responseJsonTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        // Fixed hash handed to ApiCall together with the body.
        hash = "10af16e6-72bd-4b4f-90a8-93f2c1064c5b";
        requestJsonTypeInfo = JsonContexts.GetDefault().RequestKey;
        responseJsonTypeInfo = JsonTypeRegistry.GetDefault().MarketInfoResponse;

        // The body holds only the coin's id value and the network id.
        return new RequestKey(request.GetCoin().Id.Value, request.Network.Id);
    }

    public ApiStatus? GetRequestMethod(CoinApiRequest2 request, ref string? relative)
    {
        // Requests that need authentication get null, as do any that are not read, mutation or
        // delete requests; every other request is sent as a POST.
        if (ApiRequestChecks.IsRequiredAuthentication(request))
            return null;

        if (!ApiRequestChecks.IsReadRequest(request) && !ApiRequestChecks.IsMutationRequest(request) &&
            !ApiRequestChecks.IsDeleteRequest(request))
            return null;

        return ApiStatus.Post;
    }

    public sealed class MarketInfo
    {
        /// <summary>
        /// System.Text.Json builds the object through this constructor, matching parameters to JSON
        /// fields by name; each is nullable, so a missing field stays null.
        /// </summary>
        [JsonConstructor]
        public MarketInfo(int? rank, decimal? change, decimal? marketCap)
        {
            Rank = rank;
            Change = change;
            MarketCap = marketCap;
        }

        public int? Rank { get; }

        public decimal? Change { get; }

        public decimal? MarketCap { get; }
    }
}
