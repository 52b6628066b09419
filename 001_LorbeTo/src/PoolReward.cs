using Singulink.Numerics;

/// <summary>
/// The rewards a staking pool paid the user over one interval.
/// </summary>
internal readonly record struct PoolReward(RewardInterval Interval, BigDecimal Amount);
