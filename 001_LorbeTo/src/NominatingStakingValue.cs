using Singulink.Numerics;

/// <summary>
/// A nominating pool's full view for the user's addresses (PoolApiHandler, AddressNetworkRequest): the pool, its figures,
/// its validators, its asset, and its rewards and bonus cycle.
/// </summary>
internal sealed class NominatingStakingValue
{
    public NominatingStakingValue(string id, Address nominator, AssetType2 status, Coin coin, string name, decimal rewardRate, BigDecimal balance,
        BigDecimal capacity, int usersInPool, DateTime createdAt, BigDecimal minBond, BigDecimal stakedAmount, MetricValue[] metrics,
        RewardsAmounts eraRewards, DateTime? eraStart, DateTime? eraEnd, decimal commission, ValidatorValue[] validators, int maxValidators,
        TransactionData asset, RewardsAmounts bonusRewards, BigDecimal bonusStash, DateTime? bonusStart, DateTime? bonusEnd, string? error,
        decimal averageCommission, int slashesCount, string poolUrl, decimal? occupancy)
    {
        Id = id;
        Nominator = nominator;
        Status = status;
        Coin = coin;
        Name = name;
        RewardRate = rewardRate;
        Balance = balance;
        Capacity = capacity;
        UsersInPool = usersInPool;
        CreatedAt = createdAt;
        MinBond = minBond;
        StakedAmount = stakedAmount;
        Metrics = metrics;
        EraRewards = eraRewards;
        EraStart = eraStart;
        EraEnd = eraEnd;
        Commission = commission;
        Validators = validators;
        MaxValidators = maxValidators;
        Asset = asset;
        BonusRewards = bonusRewards;
        BonusStash = bonusStash;
        BonusStart = bonusStart;
        BonusEnd = bonusEnd;
        Error = error;
        AverageCommission = averageCommission;
        SlashesCount = slashesCount;
        PoolUrl = poolUrl;
        Occupancy = occupancy;
    }

    public string Id { get; }

    public Address Nominator { get; }

    public AssetType2 Status { get; }

    public Coin Coin { get; }

    public string Name { get; }

    public decimal RewardRate { get; }

    public BigDecimal Balance { get; }

    /// <summary>
    /// The pool's capacity in the coin's units, times the pool's rate.
    /// </summary>
    public BigDecimal Capacity { get; }

    public int UsersInPool { get; }

    public DateTime CreatedAt { get; }

    /// <summary>
    /// The least a member bonds, from the chain's staking settings.
    /// </summary>
    public BigDecimal MinBond { get; }

    /// <summary>
    /// What the request's addresses have staked in the pool; zero when none of them is a member.
    /// </summary>
    public BigDecimal StakedAmount { get; }

    /// <summary>
    /// The pending rewards, by key.
    /// </summary>
    public MetricValue[] Metrics { get; }

    /// <summary>
    /// The rewards of the last eras (chart points), the last rewards as their total.
    /// </summary>
    public RewardsAmounts EraRewards { get; }

    /// <summary>
    /// The current era's start and end.
    /// </summary>
    public DateTime? EraStart { get; }

    public DateTime? EraEnd { get; }

    public decimal Commission { get; }

    public ValidatorValue[] Validators { get; }

    /// <summary>
    /// How many validators a pool may nominate.
    /// </summary>
    public int MaxValidators { get; }

    /// <summary>
    /// The pool's asset.
    /// </summary>
    public TransactionData Asset { get; }

    /// <summary>
    /// The bonus rewards paid (chart points and their total).
    /// </summary>
    public RewardsAmounts BonusRewards { get; }

    public BigDecimal BonusStash { get; }

    /// <summary>
    /// The current bonus cycle's start and end.
    /// </summary>
    public DateTime? BonusStart { get; }

    public DateTime? BonusEnd { get; }

    /// <summary>
    /// The full view carries no error.
    /// </summary>
    public string? Error { get; }

    public decimal AverageCommission { get; }

    public int SlashesCount { get; }

    public string PoolUrl { get; }

    public decimal? Occupancy { get; }
}
