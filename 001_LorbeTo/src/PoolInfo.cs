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
}
