using Singulink.Numerics;

/// <summary>
/// A staking pool as the staking screens show it: its token, the rewards of the last 24 hours, the
/// reward rate, and where the current epoch stands (minutes elapsed and epoch length).
/// </summary>
internal sealed class PoolInfo
{
    public PoolInfo(CurrencyCode token, BigDecimal? last24HRewards, decimal? rewardRate, int lastEpochTime, int nextEpochTime)
    {
        Token = token;
        Last24HRewards = last24HRewards;
        RewardRate = rewardRate;
        LastEpochTime = lastEpochTime;
        NextEpochTime = nextEpochTime;
    }

    public CurrencyCode Token { get; }

    public BigDecimal? Last24HRewards { get; }

    public decimal? RewardRate { get; }

    /// <summary>Minutes elapsed in the current epoch.</summary>
    public int LastEpochTime { get; }

    /// <summary>Length of an epoch, in minutes.</summary>
    public int NextEpochTime { get; }

    public string? PoolId { get; init; }

    public PoolStatusValue Status { get; init; }

    /// <summary>What the user has staked in the pool.</summary>
    public BigDecimal StakedAmount { get; init; }

    /// <summary>What the pool can still take; null when it has no limit.</summary>
    public BigDecimal? FreeCapacity { get; init; }

    /// <summary>The user's rewards per interval, the default interval first.</summary>
    public IReadOnlyList<PoolReward>? Rewards { get; init; }

    public bool IsFull() => FreeCapacity <= BigDecimal.Zero;
}
