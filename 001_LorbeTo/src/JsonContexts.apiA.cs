using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the fee, balance, swap, network and address handlers.
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<SwapApiHandler.SwapSummary>> SwapSummaryContainer => GetTypeInfo<JsonContainer<SwapApiHandler.SwapSummary>>();

    public JsonTypeInfo<JsonContainer<DerivationPathHandler.AddressQuery>> AddressQueryContainer => GetTypeInfo<JsonContainer<DerivationPathHandler.AddressQuery>>();

    public JsonTypeInfo<JsonContainer<AllowanceHandler.AllowanceQuery>> JsonContainerAllowanceQuery => GetTypeInfo<JsonContainer<AllowanceHandler.AllowanceQuery>>();

    public JsonTypeInfo<JsonContainer<AmountApiHandler.TransactionIdRequest>> TransactionIdRequest => GetTypeInfo<JsonContainer<AmountApiHandler.TransactionIdRequest>>();

    public JsonTypeInfo<JsonContainer<BalanceMigrationHandler.ChainAddressesCollection>> ChainAddressesRequest => GetTypeInfo<JsonContainer<BalanceMigrationHandler.ChainAddressesCollection>>();

    public JsonTypeInfo<JsonContainer<AccountResult>> blxp => AccountResultContainer;

    public JsonTypeInfo<JsonContainer<TokenBalanceComponent.AssetKey>> AssetKeyContainer => GetTypeInfo<JsonContainer<TokenBalanceComponent.AssetKey>>();
}
