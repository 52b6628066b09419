using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the fee, balance, price and network handlers.
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<FeeEstimateHandler.FeeEstimateResponse>>> ApiResponse3ApiResult4FeeEstimateResponse => GetTypeInfo<ApiResponse3<ApiResult4<FeeEstimateHandler.FeeEstimateResponse>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<DerivationPathHandler.PathEntry[]>>> PathEntriesResponse => GetTypeInfo<ApiResponse3<ApiResult4<DerivationPathHandler.PathEntry[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<CoinApiProvider.CoinInfo[]>>> CoinInfoArrayResponse => GetTypeInfo<ApiResponse3<ApiResult4<CoinApiProvider.CoinInfo[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<AmountApiHandler.DepositIdRequest>>> DepositIdResponse => GetTypeInfo<ApiResponse3<ApiResult4<AmountApiHandler.DepositIdRequest>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<UtxoProvider.AddressUtxos[]>>> AddressUtxosResponse => GetTypeInfo<ApiResponse3<ApiResult4<UtxoProvider.AddressUtxos[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<BalanceMigrationHandler.AccountBalanceInfo[]>>> AccountBalancesResponse => GetTypeInfo<ApiResponse3<ApiResult4<BalanceMigrationHandler.AccountBalanceInfo[]>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<NetworkInfoApiHandler.ChainParameters>>> ChainParametersResponse => GetTypeInfo<ApiResponse3<ApiResult4<NetworkInfoApiHandler.ChainParameters>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<NetworkInfoApiHandler.ChainParameters>>> blhx => ChainParametersResponse;

    public JsonTypeInfo<ApiResponse3<ApiResult4<TokenProviderComponent.TokenDescriptor>>> TokenDescriptorResponse => GetTypeInfo<ApiResponse3<ApiResult4<TokenProviderComponent.TokenDescriptor>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<TokenBalanceComponent.StakingInfo>>> StakingInfoResponse => GetTypeInfo<ApiResponse3<ApiResult4<TokenBalanceComponent.StakingInfo>>>();
}
