using Singulink.Numerics;

/// <summary>
/// A staking pool of a coin, as the wallet API lists it for an address (StakingPoolsProvider): its
/// id, its nominator's address, its status, the collection and token of its asset, its reward
/// rate, the amount it can still take, and the error the API reports for it.
/// </summary>
internal sealed class StakingPool
{
    public StakingPool(string id, Address? nominator, AssetType2 status, Coin coin, long collectionId, string? tokenId, decimal rewardRate, BigDecimal available,
        string? error)
    {
        Id = id;
        Nominator = nominator;
        Status = status;
        Coin = coin;
        CollectionId = collectionId;
        TokenId = tokenId;
        RewardRate = rewardRate;
        Available = available;
        Error = error;
    }

    public string Id { get; }

    public Address? Nominator { get; }

    public AssetType2 Status { get; }

    public Coin Coin { get; }

    public long CollectionId { get; }

    public string? TokenId { get; }

    public decimal RewardRate { get; }

    /// <summary>The amount the pool can still take: its capacity less its total stake, never below zero.</summary>
    public BigDecimal Available { get; }

    public string? Error { get; }
}
