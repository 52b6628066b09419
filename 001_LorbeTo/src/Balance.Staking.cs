using Singulink.Numerics;

/// <summary>
/// The staking form of a balance: a pool's id, its limit and coin, and, once the pool is known,
/// its name, status, page, reward rate, the balance staked in it, what of it is free, and its
/// commission.
/// </summary>
internal sealed partial class Balance
{
    public Balance(string id, BigDecimal limit, Coin? coin)
    {
        Id = id;
        Amount = limit;
        Coin = coin;
    }

    public Balance(string id, BigDecimal limit, Coin? coin, string? name, AssetType2? status, string? url, decimal? rewardRate, BigDecimal staked, BigDecimal? available,
        decimal? commission) : this(id, limit, coin)
    {
        Name = name;
        Status = status;
        Url = url;
        RewardRate = rewardRate;
        Staked = staked;
        Available = available;
        Commission = commission;
    }

    public string? Id { get; }

    public Coin? Coin { get; }

    public string? Name { get; }

    public AssetType2? Status { get; }

    public string? Url { get; }

    public decimal? RewardRate { get; }

    public BigDecimal? Staked { get; }

    public BigDecimal? Available { get; }

    public decimal? Commission { get; }
}
