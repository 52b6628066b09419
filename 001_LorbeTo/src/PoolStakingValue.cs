using Singulink.Numerics;

/// <summary>
/// A pool's short view for an address (PoolApiHandler): its id, its nominator's address, its
/// status, the coin, its asset's name and image, its reward rate, the amount it can still bond and
/// the error the API reports for it.
/// </summary>
internal sealed class PoolStakingValue
{
    public PoolStakingValue(string id, Address nominator, AssetType2 status, Coin coin, string name, string image, decimal rewardRate, BigDecimal totalValueToBond,
        string? error)
    {
        Id = id;
        Nominator = nominator;
        Status = status;
        Coin = coin;
        Name = name;
        Image = image;
        RewardRate = rewardRate;
        TotalValueToBond = totalValueToBond;
        Error = error;
    }

    public string Id { get; }

    public Address Nominator { get; }

    public AssetType2 Status { get; }

    public Coin Coin { get; }

    public string Name { get; }

    public string Image { get; }

    public decimal RewardRate { get; }

    public BigDecimal TotalValueToBond { get; }

    public string? Error { get; }
}
