using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JSON metadata of the API answers: {"result": …, "errors": […]} (ApiResponse3), most
/// with the data under "result"."data" (ApiResult4).
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    private static readonly JsonTypeRegistry DefaultInstance = new();

    /// <summary>
    /// Names are matched in camelCase, and a quoted number reads as a number ({"amount":"250"}
    /// as 250), as in ResultJsonContext; amounts (BigDecimal) keep all their digits.
    /// </summary>
    private readonly JsonSerializerOptions _options = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        IncludeFields = true,
        NumberHandling = JsonNumberHandling.AllowReadingFromString,
        TypeInfoResolver = new DefaultJsonTypeInfoResolver(),
        Converters = { new BigDecimalConverter(), new BigIntegerJsonConverter(), new CharMemoryJsonConverter(), new ItemOrArrayJsonConverter() }
    };

    public static JsonTypeRegistry GetDefault() => DefaultInstance;

    /// <summary>
    /// The options themselves, for answers read outside these members.
    /// </summary>
    public JsonSerializerOptions Options => _options;

    public JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> ApiResponse3ApiResult4NullableBoolean => GetTypeInfo<ApiResponse3<ApiResult4<bool?>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<string>>> ApiResponse3ApiResult4String => GetTypeInfo<ApiResponse3<ApiResult4<string>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<string[]>>> ApiResponse3ApiResult4StringArray => GetTypeInfo<ApiResponse3<ApiResult4<string[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> ApiResponseNullableBoolean => GetTypeInfo<ApiResponse3<ApiResult4<bool?>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> ClaimBeamResponse => GetTypeInfo<ApiResponse3<ApiResult4<bool?>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<decimal>>> DecimalResponse => GetTypeInfo<ApiResponse3<ApiResult4<decimal>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<GraphqlField[]>>> GraphqlFieldsResponse => GetTypeInfo<ApiResponse3<ApiResult4<GraphqlField[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> NullableBoolResponse => GetTypeInfo<ApiResponse3<ApiResult4<bool?>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<bool?>>> NullableBooleanResponse => GetTypeInfo<ApiResponse3<ApiResult4<bool?>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<string>>> StringResponse => GetTypeInfo<ApiResponse3<ApiResult4<string>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<WalletAddressData>>> WalletAddressDataResponse => GetTypeInfo<ApiResponse3<ApiResult4<WalletAddressData>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<BalanceListApiHandler.CurrencyAmount[]>>> CurrencyAmountArrayResponse => GetTypeInfo<ApiResponse3<ApiResult4<BalanceListApiHandler.CurrencyAmount[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<SwapQuoteHandler.SwapQuoteData>>> SwapQuoteDataResponse => GetTypeInfo<ApiResponse3<ApiResult4<SwapQuoteHandler.SwapQuoteData>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<DAppFeatureProvider.DAppConfig>>> ApiResponse3ApiResult4DAppConfig => GetTypeInfo<ApiResponse3<ApiResult4<DAppFeatureProvider.DAppConfig>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<ConfigApiHandler.ConfigResponse>>> ApiResponse3ApiResult4ConfigResponse => GetTypeInfo<ApiResponse3<ApiResult4<ConfigApiHandler.ConfigResponse>>>();

    /// <summary>
    /// The options cache each type's metadata, so every type is described once.
    /// </summary>
    private JsonTypeInfo<T> GetTypeInfo<T>() => (JsonTypeInfo<T>)_options.GetTypeInfo(typeof(T));

    public JsonTypeInfo<ApiResponse3<ApiResult4<PendingClaimsApiHandler.ClaimEdgeList>>> ClaimEdgeListResponse => GetTypeInfo<ApiResponse3<ApiResult4<PendingClaimsApiHandler.ClaimEdgeList>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<BeamQueryHandler.BeamItem>>> BeamItemResponse => GetTypeInfo<ApiResponse3<ApiResult4<BeamQueryHandler.BeamItem>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<TransactionHashesHandler.TransactionHash[]>>> TransactionHashArrayResponse => GetTypeInfo<ApiResponse3<ApiResult4<TransactionHashesHandler.TransactionHash[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<PoolsApiProvider.PoolOptions>>> PoolsResponse => GetTypeInfo<ApiResponse3<ApiResult4<PoolsApiProvider.PoolOptions>>>();
}
