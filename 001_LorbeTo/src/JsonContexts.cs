using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JSON metadata of the API request bodies: each body goes out as {"params": …}
/// (JsonContainer). The metadata is resolved at run time from the body types.
/// </summary>
internal sealed partial class JsonContexts
{
    private static readonly JsonContexts DefaultInstance = new();

    /// <summary>
    /// Members go out in camelCase, as the API reads them; public fields are written too. Amounts
    /// (BigDecimal, BigInteger) go out as numbers, text held as memory as strings, and collections as arrays.
    /// </summary>
    private readonly JsonSerializerOptions _options = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        IncludeFields = true,
        TypeInfoResolver = new DefaultJsonTypeInfoResolver(),
        Converters = { new BigDecimalConverter(), new BigIntegerJsonConverter(), new CharMemoryJsonConverter(), new ItemOrArrayJsonConverter() }
    };

    public static JsonContexts GetDefault() => DefaultInstance;

    public JsonTypeInfo<JsonContainer<AccountAddress>> AccountAddressContainer => GetTypeInfo<JsonContainer<AccountAddress>>();

    public JsonTypeInfo<JsonContainer<AccountResult>> AccountResultContainer => GetTypeInfo<JsonContainer<AccountResult>>();

    public JsonTypeInfo<JsonContainer<Descriptor>> DescriptorContainer => GetTypeInfo<JsonContainer<Descriptor>>();

    public JsonTypeInfo<JsonContainer<GraphqlField>> GraphqlFieldContainer => GetTypeInfo<JsonContainer<GraphqlField>>();

    public JsonTypeInfo<JsonContainer<GraphqlField>> JsonContainerGraphqlField => GetTypeInfo<JsonContainer<GraphqlField>>();

    public JsonTypeInfo<JsonContainer<RequestKey>> JsonContainerRequestKey => GetTypeInfo<JsonContainer<RequestKey>>();

    public JsonTypeInfo<JsonContainer<WalletAddressResult>> JsonContainerWalletAddressResult => GetTypeInfo<JsonContainer<WalletAddressResult>>();

    public JsonTypeInfo<JsonContainer<RequestKey>> RequestKey => GetTypeInfo<JsonContainer<RequestKey>>();

    public JsonTypeInfo<JsonContainer<BalanceListApiHandler.CurrencySource>> CurrencySourceContainer => GetTypeInfo<JsonContainer<BalanceListApiHandler.CurrencySource>>();

    public JsonTypeInfo<JsonContainer<SwapQuoteHandler.SwapRouteKey>> SwapRouteKeyContainer => GetTypeInfo<JsonContainer<SwapQuoteHandler.SwapRouteKey>>();

    public JsonTypeInfo<JsonContainer<DAppFeatureProvider.HostQuery>> JsonContainerHostQuery => GetTypeInfo<JsonContainer<DAppFeatureProvider.HostQuery>>();

    /// <summary>
    /// The options cache each type's metadata, so every type is described once.
    /// </summary>
    private JsonTypeInfo<T> GetTypeInfo<T>() => (JsonTypeInfo<T>)_options.GetTypeInfo(typeof(T));

    public JsonTypeInfo<JsonContainer<ProjectConfigApiHandler.ProjectInfo>> JsonContainerProjectInfo => GetTypeInfo<JsonContainer<ProjectConfigApiHandler.ProjectInfo>>();

    public JsonTypeInfo<JsonContainer<ConfigApiHandler.ConfigQuery>> JsonContainerConfigQuery => GetTypeInfo<JsonContainer<ConfigApiHandler.ConfigQuery>>();

    public JsonTypeInfo<JsonContainer<BeamClaimComponent.ClaimBeamArguments>> ClaimBeamQuery => GetTypeInfo<JsonContainer<BeamClaimComponent.ClaimBeamArguments>>();

    public JsonTypeInfo<JsonContainer<PendingClaimsApiHandler.ClaimsQueryParameters>> ClaimsQueryParametersContainer => GetTypeInfo<JsonContainer<PendingClaimsApiHandler.ClaimsQueryParameters>>();

    public JsonTypeInfo<JsonContainer<BeamQueryHandler.BeamQuery>> BeamQueryContainer => GetTypeInfo<JsonContainer<BeamQueryHandler.BeamQuery>>();

    public JsonTypeInfo<JsonContainer<TransactionHashesHandler.TransactionsResponse>> TransactionsResponseContainer => GetTypeInfo<JsonContainer<TransactionHashesHandler.TransactionsResponse>>();
}
