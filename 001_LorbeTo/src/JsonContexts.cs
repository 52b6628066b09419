// The keystore handler names JsonContexts JsonOptions: one type under two names.
global using JsonOptions = JsonContexts;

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

    // The default contexts and their options under the names the handlers call them by.
    /// <summary>GetDefault under the name the session provider calls it.</summary>
    public static JsonContexts GetInstance() => GetDefault();

    public static JsonContexts Default() => GetDefault();

    /// <summary>The options the contexts' metadata is resolved with.</summary>
    public JsonSerializerOptions SerializerOptions => _options;

    // The fee, balance, swap, network and address handlers.
    public JsonTypeInfo<JsonContainer<SwapApiHandler.SwapSummary>> SwapSummaryContainer => GetTypeInfo<JsonContainer<SwapApiHandler.SwapSummary>>();

    public JsonTypeInfo<JsonContainer<TransactionApiComponent.QuoteRequestInfo>> JsonContainerQuoteRequestInfo => GetTypeInfo<JsonContainer<TransactionApiComponent.QuoteRequestInfo>>();

    public JsonTypeInfo<JsonContainer<DerivationPathHandler.AddressQuery>> AddressQueryContainer => GetTypeInfo<JsonContainer<DerivationPathHandler.AddressQuery>>();

    public JsonTypeInfo<JsonContainer<AllowanceHandler.AllowanceQuery>> JsonContainerAllowanceQuery => GetTypeInfo<JsonContainer<AllowanceHandler.AllowanceQuery>>();

    public JsonTypeInfo<JsonContainer<AmountApiHandler.TransactionIdRequest>> TransactionIdRequest => GetTypeInfo<JsonContainer<AmountApiHandler.TransactionIdRequest>>();

    public JsonTypeInfo<JsonContainer<BalanceMigrationHandler.ChainAddressesCollection>> ChainAddressesRequest => GetTypeInfo<JsonContainer<BalanceMigrationHandler.ChainAddressesCollection>>();

    public JsonTypeInfo<JsonContainer<TokenBalanceComponent.AssetKey>> AssetKeyContainer => GetTypeInfo<JsonContainer<TokenBalanceComponent.AssetKey>>();

    // The wallet, session, staking and claim handlers.
    public JsonTypeInfo<JsonContainer<SessionHandler.SessionRequest>> SessionRequest => GetTypeInfo<JsonContainer<SessionHandler.SessionRequest>>();

    public JsonTypeInfo<JsonContainer<SyncStateApiProvider.SyncRequest>> SyncRequestContainer => GetTypeInfo<JsonContainer<SyncStateApiProvider.SyncRequest>>();

    public JsonTypeInfo<JsonContainer<ContactUploadHandler.ContactsBody>> ContactsBody => GetTypeInfo<JsonContainer<ContactUploadHandler.ContactsBody>>();

    public JsonTypeInfo<JsonContainer<WalletsApiHandler.WalletCodeResponse>> JsonContainerWalletCodeResponse => GetTypeInfo<JsonContainer<WalletsApiHandler.WalletCodeResponse>>();

    public JsonTypeInfo<JsonContainer<SessionApiProvider2.SessionBody>> SessionBodyContainer => GetTypeInfo<JsonContainer<SessionApiProvider2.SessionBody>>();

    public JsonTypeInfo<JsonContainer<PoolApiProvider.PoolIdDto>> JsonContainerPoolIdDto => GetTypeInfo<JsonContainer<PoolApiProvider.PoolIdDto>>();

    // The staking, offer and pool handlers.
    public JsonTypeInfo<JsonContainer<OfferIdApiHandler.OfferRequestData>> JsonContainerOfferRequestData => GetTypeInfo<JsonContainer<OfferIdApiHandler.OfferRequestData>>();

    public JsonTypeInfo<JsonContainer<PoolOffersApiComponent.PoolOfferPayload>> PoolOfferPayloadContainer => GetTypeInfo<JsonContainer<PoolOffersApiComponent.PoolOfferPayload>>();

    public JsonTypeInfo<JsonContainer<CoinRewardsProvider.AddressesResponse>> AddressesContainer => GetTypeInfo<JsonContainer<CoinRewardsProvider.AddressesResponse>>();

    public JsonTypeInfo<JsonContainer<RewardsHandler.RewardsQuery>> RewardsQueryContainer => GetTypeInfo<JsonContainer<RewardsHandler.RewardsQuery>>();

    public JsonTypeInfo<JsonContainer<StakingPoolsProvider.StakingPoolsRequestData>> JsonContainerStakingPoolsRequestData => GetTypeInfo<JsonContainer<StakingPoolsProvider.StakingPoolsRequestData>>();

    public JsonTypeInfo<JsonContainer<WalletRequestHandler.WalletConfirmation>> WalletConfirmationContainer => GetTypeInfo<JsonContainer<WalletRequestHandler.WalletConfirmation>>();

    public JsonTypeInfo<JsonContainer<PoolApiHandler.PoolAddresses>> NominatedPool => GetTypeInfo<JsonContainer<PoolApiHandler.PoolAddresses>>();

    // The DApp session handlers.
    public JsonTypeInfo<JsonContainer<SessionApiProvider.SessionRequest>> SessionRequestContainer => GetTypeInfo<JsonContainer<SessionApiProvider.SessionRequest>>();

    public JsonTypeInfo<JsonContainer<VerifyAccountHandler.VerifyAccountBody>> VerifyAccountBody => GetTypeInfo<JsonContainer<VerifyAccountHandler.VerifyAccountBody>>();

    // The session connect (ServiceHandler) and the catalog (CatalogApiHandler).
    public JsonTypeInfo<JsonContainer<ServiceHandler.WalletSession>> WalletSessionContainer => GetTypeInfo<JsonContainer<ServiceHandler.WalletSession>>();

    public JsonTypeInfo<JsonContainer<CatalogApiHandler.FilterRequest>> CatalogFilterContainer => GetTypeInfo<JsonContainer<CatalogApiHandler.FilterRequest>>();

    // The transfer handlers.
    public JsonTypeInfo<JsonContainer<BalanceHandler.TokenTransferInfo>> JsonContainerTokenTransferInfo => GetTypeInfo<JsonContainer<BalanceHandler.TokenTransferInfo>>();

    // The chain address, token and project asset handlers (ChainAddressApiHandler, TokenApiComponent, ProjectAssetsApiHandler).
    public JsonTypeInfo<JsonContainer<ChainAddressApiHandler.DomainQuery>> DomainQueryContainer => GetTypeInfo<JsonContainer<ChainAddressApiHandler.DomainQuery>>();

    public JsonTypeInfo<JsonContainer<TokenApiComponent.TokenQuery>> TokenQueryContainer => GetTypeInfo<JsonContainer<TokenApiComponent.TokenQuery>>();

    public JsonTypeInfo<JsonContainer<ProjectAssetsApiHandler.ProjectSubmission>> ProjectSubmission => GetTypeInfo<JsonContainer<ProjectAssetsApiHandler.ProjectSubmission>>();

    // The diagnostics report (DiagnosticsApiHandler).
    public JsonTypeInfo<JsonContainer<DiagnosticsApiHandler.DiagnosticsReport>> DiagnosticsReportContainer => GetTypeInfo<JsonContainer<DiagnosticsApiHandler.DiagnosticsReport>>();

    // The activity history (TransactionApiHandler2): a page's GraphQL variables, and the page it answers.
    public JsonTypeInfo<JsonContainer<TransactionApiHandler2.TransactionRequest2>> TransactionRequestContainer => GetTypeInfo<JsonContainer<TransactionApiHandler2.TransactionRequest2>>();

    public JsonTypeInfo<JsonContainer<TransactionApiHandler2.TransferRequest>> TransferRequestContainer => GetTypeInfo<JsonContainer<TransactionApiHandler2.TransferRequest>>();

    public JsonTypeInfo<JsonContainer<TransactionApiHandler2.TransactionQuery>> TransactionQueryContainer => GetTypeInfo<JsonContainer<TransactionApiHandler2.TransactionQuery>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<TransactionApiHandler2.TransactionPage>>> TransactionPage => GetTypeInfo<ApiResponse3<ApiResult4<TransactionApiHandler2.TransactionPage>>>();

    // The NFT and token list handler's GraphQL variables (ApiSyncComponent) and the endpoint list's body (NetworkApiComponent).
    public JsonTypeInfo<JsonContainer<ApiSyncComponent.AddressQuery>> Coins => GetTypeInfo<JsonContainer<ApiSyncComponent.AddressQuery>>();

    public JsonTypeInfo<JsonContainer<ApiSyncComponent.PagedQuery>> AssetsQueryContainer => GetTypeInfo<JsonContainer<ApiSyncComponent.PagedQuery>>();

    public JsonTypeInfo<JsonContainer<ApiSyncComponent.SearchRequest>> ListingSearchContainer => GetTypeInfo<JsonContainer<ApiSyncComponent.SearchRequest>>();

    public JsonTypeInfo<JsonContainer<ApiSyncComponent.FilterQuery>> ListingFilterContainer => GetTypeInfo<JsonContainer<ApiSyncComponent.FilterQuery>>();

    public JsonTypeInfo<JsonContainer<ApiSyncComponent.ProjectQuery>> ProjectQueryContainer => GetTypeInfo<JsonContainer<ApiSyncComponent.ProjectQuery>>();

    public JsonTypeInfo<JsonContainer<ApiSyncComponent.ListingQuery>> ListingQueryContainer => GetTypeInfo<JsonContainer<ApiSyncComponent.ListingQuery>>();

    public JsonTypeInfo<JsonContainer<NetworkApiComponent.ProviderInfo>> ProviderInfoContainer => GetTypeInfo<JsonContainer<NetworkApiComponent.ProviderInfo>>();
}
