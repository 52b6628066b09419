using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonContexts entries of the staking and offer handlers brought in on apiB2 (moved from JsonContexts.Pending.cs).
/// </summary>
internal sealed partial class JsonContexts
{
    public JsonTypeInfo<JsonContainer<OfferIdApiHandler.OfferRequestData>> JsonContainerOfferRequestData => GetTypeInfo<JsonContainer<OfferIdApiHandler.OfferRequestData>>();

    public JsonTypeInfo<JsonContainer<PoolOffersApiComponent.PoolOfferPayload>> PoolOfferPayloadContainer => GetTypeInfo<JsonContainer<PoolOffersApiComponent.PoolOfferPayload>>();

    /// <summary>PoolOfferPayloadContainer under the name the pool offers component reads it by.</summary>
    public JsonTypeInfo<JsonContainer<PoolOffersApiComponent.PoolOfferPayload>> blzd => PoolOfferPayloadContainer;

    public JsonTypeInfo<JsonContainer<CoinRewardsProvider.AddressesResponse>> AddressesContainer => GetTypeInfo<JsonContainer<CoinRewardsProvider.AddressesResponse>>();

    public JsonTypeInfo<JsonContainer<RewardsHandler.RewardsQuery>> RewardsQueryContainer => GetTypeInfo<JsonContainer<RewardsHandler.RewardsQuery>>();

    /// <summary>RewardsQueryContainer under the name the rewards handler reads it by.</summary>
    public JsonTypeInfo<JsonContainer<RewardsHandler.RewardsQuery>> blyv => RewardsQueryContainer;

    public JsonTypeInfo<JsonContainer<StakingPoolsProvider.StakingPoolsRequestData>> JsonContainerStakingPoolsRequestData => GetTypeInfo<JsonContainer<StakingPoolsProvider.StakingPoolsRequestData>>();

    public JsonTypeInfo<JsonContainer<WalletRequestHandler.WalletConfirmation>> WalletConfirmationContainer => GetTypeInfo<JsonContainer<WalletRequestHandler.WalletConfirmation>>();
}
