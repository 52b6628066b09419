/// <summary>
/// The collectibles of an address, as the collectible balance request returns them: how many it
/// holds and their floor price in the given coin.
/// </summary>
internal sealed class ApiValue
{
    public ApiValue(int? count, Coin? coin, decimal? floorPrice)
    {
        Count = count;
        Coin = coin;
        FloorPrice = floorPrice;
    }

    public int? Count { get; }

    public Coin? Coin { get; }

    public decimal? FloorPrice { get; }
}
