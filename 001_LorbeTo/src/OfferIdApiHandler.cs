using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class OfferIdApiHandler : IApiHandlerComponent<ApiOwner>,
    IApiHandlerComponent<ApiOwner, CoinApiRequest, ValueTask<bool>>, ISupportApiHandlerComponent<ApiOwner, CoinApiRequest>
{
    /// <summary>
    /// Asks the wallet API whether the request's offer is still available; a coin of another network
    /// than the main or test one is not supported: no call and false.
    /// </summary>
    public ValueTask<bool> TryInvoke(CoinApiRequest request, ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        string message = null!;
        if (ValidateRequest(request, ref message) != null)
            return default;
        var flags = default(EnumFlags<ApiFlags>);
        var body = GetOfferRequestInfo(request, out var id, out var requestType, out var responseType, ref flags);
        return ApiCall.InvokeAsync(owner, id, body, requestType, responseType, flags,
            response => IsAvailableAsync(owner, request, response, metadata!, cancellationToken), metadata, cancellationToken);
    }

    /// <summary>
    /// Returns null, meaning no objection, for a coin of the main or test network; a coin of any
    /// other network is reported as not supported.
    /// </summary>
    public ApiStatus? ValidateRequest(CoinApiRequest request, ref string message)
    {
        if (ApiRequestChecks.IsMainNetwork(request.GetCoin().Network) || ApiRequestChecks.IsTestNetwork(request.GetCoin().Network))
            return null;
        return ApiStatus.NotSupported;
    }

    public ValueTask<bool> IsAvailableAsync(ApiOwner owner, CoinApiRequest request, ApiResponse3<ApiResult4<bool?>> response, IReadOnlyMetadataContext metadata,
        CancellationToken cancellationToken)
    {
        // A missing or null availability value in the response counts as unavailable.
        return new ValueTask<bool>(response.GetResult(null).Data.GetValueOrDefault());
    }

    public OfferRequestData GetOfferRequestInfo(CoinApiRequest request, out string id, out JsonTypeInfo<JsonContainer<OfferRequestData>> requestType,
        out JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> responseType, ref EnumFlags<ApiFlags> flags)
    {
        // Fixed identifier for this request type; it must match the one the server expects.
        id = "a3376e48-287a-45fa-b143-45ae6d9cb549";
        requestType = JsonContexts.GetDefault().JsonContainerOfferRequestData;
        responseType = JsonTypeRegistry.GetDefault().ApiResponseNullableBoolean;
        // The request context id is sent as an invariant-culture string so formatting does not
        // depend on the device locale.
        return new OfferRequestData(ValueConverter.ToInvariantString<long>(request.GetRequestContext().Id));
    }

    public sealed class OfferRequestData
    {
        [JsonConstructor]
        public OfferRequestData(string offerId)
        {
            OfferId = offerId;
        }

        public string OfferId { get; }
    }
}
