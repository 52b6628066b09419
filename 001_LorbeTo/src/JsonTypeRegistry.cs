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

    public JsonTypeInfo<ApiResponse3<ApiResult4<TransactionApiComponent.TransactionRequest2[]>>> TransactionRequestsResponse => GetTypeInfo<ApiResponse3<ApiResult4<TransactionApiComponent.TransactionRequest2[]>>>();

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

    // The default registry and its options under the names the handlers call them by.
    /// <summary>GetDefault under the name the session provider calls it.</summary>
    public static JsonTypeRegistry GetInstance() => GetDefault();

    public static JsonTypeRegistry Default() => GetDefault();

    /// <summary>GetDefault under the name the balance job handler calls it.</summary>
    public static JsonTypeRegistry Get() => DefaultInstance;

    /// <summary>Options under the name the balance job handler reads them.</summary>
    public JsonSerializerOptions SerializerOptions => _options;

    // The fee, balance, price, network and token handlers.
    public JsonTypeInfo<ApiResponse3<ApiResult4<FeeEstimateHandler.FeeEstimateResponse>>> ApiResponse3ApiResult4FeeEstimateResponse => GetTypeInfo<ApiResponse3<ApiResult4<FeeEstimateHandler.FeeEstimateResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<DerivationPathHandler.PathEntry[]>>> PathEntriesResponse => GetTypeInfo<ApiResponse3<ApiResult4<DerivationPathHandler.PathEntry[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<CoinApiProvider.CoinInfo[]>>> CoinInfoArrayResponse => GetTypeInfo<ApiResponse3<ApiResult4<CoinApiProvider.CoinInfo[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<AmountApiHandler.DepositIdRequest>>> DepositIdResponse => GetTypeInfo<ApiResponse3<ApiResult4<AmountApiHandler.DepositIdRequest>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<UtxoProvider.AddressUtxos[]>>> AddressUtxosResponse => GetTypeInfo<ApiResponse3<ApiResult4<UtxoProvider.AddressUtxos[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<BalanceMigrationHandler.AccountBalanceInfo[]>>> AccountBalancesResponse => GetTypeInfo<ApiResponse3<ApiResult4<BalanceMigrationHandler.AccountBalanceInfo[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<NetworkInfoApiHandler.ChainParameters>>> ChainParametersResponse => GetTypeInfo<ApiResponse3<ApiResult4<NetworkInfoApiHandler.ChainParameters>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<TokenProviderComponent.TokenDescriptor>>> TokenDescriptorResponse => GetTypeInfo<ApiResponse3<ApiResult4<TokenProviderComponent.TokenDescriptor>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<TokenBalanceComponent.StakingInfo>>> StakingInfoResponse => GetTypeInfo<ApiResponse3<ApiResult4<TokenBalanceComponent.StakingInfo>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<PriceApiHandler.PriceResponse>>> ApiResponse3ApiResult4PriceResponse => GetTypeInfo<ApiResponse3<ApiResult4<PriceApiHandler.PriceResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<PriceQuoteHandler.MarketInfo>>> MarketInfoResponse => GetTypeInfo<ApiResponse3<ApiResult4<PriceQuoteHandler.MarketInfo>>>();

    // The wallet, session, staking and claim handlers.
    public JsonTypeInfo<ApiResponse3<ApiResult4<SessionHandler.SessionResponse>>> SessionResponse => GetTypeInfo<ApiResponse3<ApiResult4<SessionHandler.SessionResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<AddressApiProvider.NonceResponse>>> NonceResponseResult => GetTypeInfo<ApiResponse3<ApiResult4<AddressApiProvider.NonceResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<SyncStateApiProvider.SyncRecord[]>>> SyncRecordArrayResponse => GetTypeInfo<ApiResponse3<ApiResult4<SyncStateApiProvider.SyncRecord[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<SessionApiProvider2.RequestItemBody[]>>> RequestItemBodiesResponse => GetTypeInfo<ApiResponse3<ApiResult4<SessionApiProvider2.RequestItemBody[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<PoolApiProvider.RatePoolDto>>> ApiResponse3ApiResult4RatePoolDto => GetTypeInfo<ApiResponse3<ApiResult4<PoolApiProvider.RatePoolDto>>>();

    // The staking, offer and pool handlers.
    public JsonTypeInfo<ApiResponse3<ApiResult4<PoolOffersApiComponent.RateListResponse>>> RateListResponse => GetTypeInfo<ApiResponse3<ApiResult4<PoolOffersApiComponent.RateListResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<CoinRewardsProvider.StakingSnapshot>>> StakingSnapshotResponse => GetTypeInfo<ApiResponse3<ApiResult4<CoinRewardsProvider.StakingSnapshot>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<RewardsHandler.RewardsResponse>>> RewardsResponse => GetTypeInfo<ApiResponse3<ApiResult4<RewardsHandler.RewardsResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<StakingPoolsProvider.StakingPoolsResponse>>> ApiResponseStakingPoolsResponse => GetTypeInfo<ApiResponse3<ApiResult4<StakingPoolsProvider.StakingPoolsResponse>>>();

    public JsonTypeInfo<ApiResponse3<DataPair<PoolApiHandler.PoolInfo, StakingArgs>>> NominatedPools => GetTypeInfo<ApiResponse3<DataPair<PoolApiHandler.PoolInfo, StakingArgs>>>();

    public JsonTypeInfo<ApiResponse3<TripleResult<StakingApiProvider.PoolSummary, StakingApiProvider.OfferList, StakingArgs>>> StakingResponse =>
        GetTypeInfo<ApiResponse3<TripleResult<StakingApiProvider.PoolSummary, StakingApiProvider.OfferList, StakingArgs>>>();

    // The DApp session handlers.
    public JsonTypeInfo<ApiResponse3<ApiResult4<SessionApiProvider.SessionResponse>>> SessionResponseResult => GetTypeInfo<ApiResponse3<ApiResult4<SessionApiProvider.SessionResponse>>>();

    // The session connect (ServiceHandler) and the catalog (CatalogApiHandler).
    public JsonTypeInfo<ApiResponse3<ApiResult4<ServiceHandler.ServiceState>>> ServiceStateResult => GetTypeInfo<ApiResponse3<ApiResult4<ServiceHandler.ServiceState>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<CatalogApiHandler.PagedResponse>>> CatalogPageResult => GetTypeInfo<ApiResponse3<ApiResult4<CatalogApiHandler.PagedResponse>>>();

    // The transfer handlers.
    public JsonTypeInfo<ApiResponse3<ApiResult4<BalanceHandler.TransferItem[]>>> ApiResponse3ApiResult4TransferItemArray => GetTypeInfo<ApiResponse3<ApiResult4<BalanceHandler.TransferItem[]>>>();

    // The chain address and project asset handlers (ChainAddressApiHandler, ProjectAssetsApiHandler).
    public JsonTypeInfo<ApiResponse3<ApiResult4<ChainAddressApiHandler.ChainAddressEntry[]>>> ChainAddressResponse => GetTypeInfo<ApiResponse3<ApiResult4<ChainAddressApiHandler.ChainAddressEntry[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<ProjectAssetsApiHandler.ProjectDetails>>> ProjectDetailsResponse => GetTypeInfo<ApiResponse3<ApiResult4<ProjectAssetsApiHandler.ProjectDetails>>>();

    // The NFT and token list handler's answers (ApiSyncComponent) and the endpoint list (NetworkApiComponent).
    public JsonTypeInfo<ApiResponse3<ApiResult4<ApiSyncComponent.CoinListing>>> CoinListingResponse => GetTypeInfo<ApiResponse3<ApiResult4<ApiSyncComponent.CoinListing>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<ApiSyncComponent.ItemPage>>> ItemPageResponse => GetTypeInfo<ApiResponse3<ApiResult4<ApiSyncComponent.ItemPage>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<ApiSyncComponent.CollectionPage>>> CollectionPageResponse => GetTypeInfo<ApiResponse3<ApiResult4<ApiSyncComponent.CollectionPage>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<ApiSyncComponent.CollectionSummary>>> Collections => GetTypeInfo<ApiResponse3<ApiResult4<ApiSyncComponent.CollectionSummary>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<NetworkApiComponent.ApiSpec>>> ApiSpecResponse => GetTypeInfo<ApiResponse3<ApiResult4<NetworkApiComponent.ApiSpec>>>();
}
