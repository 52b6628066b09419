/// <summary>
/// A staking pool's offer for an amount of a coin: the rate asked for it, the pool's own rate and
/// the asset (collection and token) the pool stands for.
/// </summary>
internal sealed class StakingPoolInfo
{
    public StakingPoolInfo(long amount, Coin coin, decimal rate, long collectionId, string tokenId, decimal poolRate)
    {
        Amount = amount;
        Coin = coin;
        Rate = rate;
        CollectionId = collectionId;
        TokenId = tokenId;
        PoolRate = poolRate;
    }

    public long Amount { get; }

    public Coin Coin { get; }

    public decimal Rate { get; }

    public long CollectionId { get; }

    public string TokenId { get; }

    public decimal PoolRate { get; }
}
