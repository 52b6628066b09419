using Singulink.Numerics;

/// <summary>
/// The staking overview of a network's addresses (StakingApiProvider): the addresses' total stake
/// in the network's coin, the currency values are shown in, the overall reward rate, the era's two
/// rates, the figures by key, the withdrawals they wait for, their balance in each pool and their
/// exchange offers.
/// </summary>
internal sealed class StakingState
{
    public StakingState(BigDecimal totalStake, Coin coin, CurrencyCode currency, decimal totalRewardRate, decimal primary, decimal secondary, MetricValue[] metrics,
        StakeEntry[] stakes, AssetBalance[] balances, CoinRequestContext[] offers)
    {
        TotalStake = totalStake;
        Coin = coin;
        Currency = currency;
        TotalRewardRate = totalRewardRate;
        Primary = primary;
        Secondary = secondary;
        Metrics = metrics;
        Stakes = stakes;
        Balances = balances;
        Offers = offers;
    }

    public BigDecimal TotalStake { get; }

    public Coin Coin { get; }

    public CurrencyCode Currency { get; }

    public decimal TotalRewardRate { get; }

    public decimal Primary { get; }

    public decimal Secondary { get; }

    public MetricValue[] Metrics { get; }

    public StakeEntry[] Stakes { get; }

    public AssetBalance[] Balances { get; }

    /// <summary>One slot per offer of the answer; an offer of none of the addresses leaves its slot null.</summary>
    public CoinRequestContext?[] Offers { get; }
}
