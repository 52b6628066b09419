using System.Collections.Generic;
using Singulink.Numerics;

/// <summary>
/// The staking analytics of a coin for the user's addresses: total rewards, the reward to stake
/// ratio and the average reward rate, the cumulative and daily reward series, the network's pool
/// count, stake and members, the stake split by pool and by address, and the time frames' labels by id.
/// </summary>
internal sealed class StakingRewardsInfo
{
    public StakingRewardsInfo(Coin coin, BigDecimal totalRewards, float rewardStakeRatio, float averageRewardRate, RewardsAmounts cumulativeRewards, RewardsAmounts dailyRewards,
        int totalPools, BigDecimal totalStake, int? totalMembers, AllocationInfo poolAllocations, AllocationInfo addressAllocations, IReadOnlyDictionary<string, string> timeframes)
    {
        Coin = coin;
        TotalRewards = totalRewards;
        RewardStakeRatio = rewardStakeRatio;
        AverageRewardRate = averageRewardRate;
        CumulativeRewards = cumulativeRewards;
        DailyRewards = dailyRewards;
        TotalPools = totalPools;
        TotalStake = totalStake;
        TotalMembers = totalMembers;
        PoolAllocations = poolAllocations;
        AddressAllocations = addressAllocations;
        Timeframes = timeframes;
    }

    public Coin Coin { get; }

    public BigDecimal TotalRewards { get; }

    public float RewardStakeRatio { get; }

    public float AverageRewardRate { get; }

    public RewardsAmounts CumulativeRewards { get; }

    public RewardsAmounts DailyRewards { get; }

    public int TotalPools { get; }

    public BigDecimal TotalStake { get; }

    public int? TotalMembers { get; }

    public AllocationInfo PoolAllocations { get; }

    public AllocationInfo AddressAllocations { get; }

    public IReadOnlyDictionary<string, string> Timeframes { get; }
}
