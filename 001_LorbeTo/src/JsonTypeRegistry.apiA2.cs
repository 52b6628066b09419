using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the price handlers.
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<PriceApiHandler.PriceResponse>>> ApiResponse3ApiResult4PriceResponse => GetTypeInfo<ApiResponse3<ApiResult4<PriceApiHandler.PriceResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<PriceQuoteHandler.MarketInfo>>> MarketInfoResponse => GetTypeInfo<ApiResponse3<ApiResult4<PriceQuoteHandler.MarketInfo>>>();
}
