using Singulink.Numerics;

/// <summary>
/// What an address holds in a pool (a staking pool, a mining pool): the pool's id, the address, the
/// pool's name and symbol (a mining pool: its hashrates), its asset type, the balance and the
/// rewards, the reward rate and the pool's status (a mining pool: its inactivity threshold), and
/// the last share.
/// </summary>
internal sealed class AssetBalance
{
    public AssetBalance(string id, Address address, string name, string symbol, AssetType2 type, BigDecimal balance, BigDecimal rewards, decimal? rewardRate, string? status,
        BigDecimal lastShare)
    {
        Id = id;
        Address = address;
        Name = name;
        Symbol = symbol;
        Type = type;
        Balance = balance;
        Rewards = rewards;
        RewardRate = rewardRate;
        Status = status;
        LastShare = lastShare;
    }

    public string Id { get; }

    public Address Address { get; }

    public string Name { get; }

    public string Symbol { get; }

    public AssetType2 Type { get; }

    public BigDecimal Balance { get; }

    public BigDecimal Rewards { get; }

    public decimal? RewardRate { get; }

    public string? Status { get; }

    public BigDecimal LastShare { get; }
}
