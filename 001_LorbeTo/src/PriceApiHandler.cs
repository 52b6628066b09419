/*
 * Fetches a coin's price from the wallet API. TryInvoke checks GetApiStatus first. When the status
 * is not null, BuildRequestInfo supplies the provider id, the JSON type infos and a RequestKey of
 * coin id and network id, ApiCall.InvokeAsync sends it, and GetPriceAsync extracts the nullable
 * price.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed class PriceApiHandler : IApiHandlerComponent<ApiOwner>, IApiProviderComponent<ApiOwner>, IApiProviderComponent, IComponent,
    ISupportRequestComponent<ApiOwner>, IComponent<ApiOwner>, IApiHandlerComponent<ApiOwner, CoinRequest, ValueTask<decimal?>>,
    ISupportApiHandlerComponent<ApiOwner, CoinRequest>
{
    #region Methods

    /// <summary>
    /// Asks the wallet API for the coin's price; a coin this handler does not take (a test
    /// network's, or one of a network the price feed doesn't know) gets none, without a call.
    /// </summary>
    public ValueTask<decimal?> TryInvoke(CoinRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string? key = null;
        if (GetApiStatus(request, ref key) == null)
            return default;
        // Flags start empty, and BuildRequestInfo does not change them.
        var flags = default(EnumFlags<ApiFlags>);
        var body = BuildRequestInfo(request, out var providerId, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, providerId, body, requestType, responseType, flags,
            response => GetPriceAsync(owner, request, response, metadata, cancellationToken), metadata, cancellationToken);
    }

    public ValueTask<decimal?> GetPriceAsync(ApiOwner owner, CoinRequest request, ApiResponse3<ApiResult4<PriceResponse>> response,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(response.GetResult(null).Data.Price);

    public RequestKey BuildRequestInfo(CoinRequest request, out string providerId, out JsonTypeInfo<JsonContainer<RequestKey>> requestTypeInfo,
        out JsonTypeInfo<ApiResponse3<ApiResult4<PriceResponse>>> responseTypeInfo, ref EnumFlags<ApiFlags> flags)
    {
        providerId = "0bd091c7-c09d-406b-b067-101d68c5a756";
        requestTypeInfo = JsonContexts.GetDefault().JsonContainerRequestKey;
        responseTypeInfo = JsonTypeRegistry.GetDefault().ApiResponse3ApiResult4PriceResponse;
        // The coin's Id.Value and the network's Id form the whole request body.
        return new RequestKey(request.GetCoin().Id.Value, request.Network.Id);
    }

    /// <summary>
    /// Non-interactive requests get null and are skipped. Of the rest, only those marked as error,
    /// bottom sheet or snackbar get Report, and every other request also gets null.
    /// </summary>
    public ApiStatus? GetApiStatus(CoinRequest request, ref string? key)
    {
        if (ApiRequestChecks.IsNonInteractive(request))
            return null;

        if (!ApiRequestChecks.IsError(request) && !ApiRequestChecks.IsBottomSheet(request) && !ApiRequestChecks.IsSnackbar(request))
            return null;

        return ApiStatus.Report;
    }

    public sealed class PriceResponse
    {
        [JsonConstructor]
        public PriceResponse(decimal? price) => Price = price;

        public decimal? Price { get; }
    }

    #endregion
}
