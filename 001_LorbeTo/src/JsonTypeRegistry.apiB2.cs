using System.Text.Json.Serialization.Metadata;

/// <summary>
/// The JsonTypeRegistry entries of the staking and offer handlers brought in on apiB2 (moved from JsonTypeRegistry.Pending.cs).
/// </summary>
internal sealed partial class JsonTypeRegistry
{
    public JsonTypeInfo<ApiResponse3<ApiResult4<PoolOffersApiComponent.RateListResponse>>> RateListResponse => GetTypeInfo<ApiResponse3<ApiResult4<PoolOffersApiComponent.RateListResponse>>>();

    /// <summary>RateListResponse under the name the pool offers component reads it by.</summary>
    public JsonTypeInfo<ApiResponse3<ApiResult4<PoolOffersApiComponent.RateListResponse>>> bljs => RateListResponse;

    public JsonTypeInfo<ApiResponse3<ApiResult4<CoinRewardsProvider.StakingSnapshot>>> StakingSnapshotResponse => GetTypeInfo<ApiResponse3<ApiResult4<CoinRewardsProvider.StakingSnapshot>>>();

    public JsonTypeInfo<ApiResponse3<ApiResult4<RewardsHandler.RewardsResponse>>> RewardsResponse => GetTypeInfo<ApiResponse3<ApiResult4<RewardsHandler.RewardsResponse>>>();

    /// <summary>RewardsResponse under the name the rewards handler reads it by.</summary>
    public JsonTypeInfo<ApiResponse3<ApiResult4<RewardsHandler.RewardsResponse>>> bljk => RewardsResponse;

    public JsonTypeInfo<ApiResponse3<ApiResult4<StakingPoolsProvider.StakingPoolsResponse>>> ApiResponseStakingPoolsResponse => GetTypeInfo<ApiResponse3<ApiResult4<StakingPoolsProvider.StakingPoolsResponse>>>();
}
