/// <summary>
/// One end of a swap pair: a coin, or every coin of a network.
/// </summary>
internal readonly record struct CoinLink(Coin? Coin, Network2? Network)
{
    public static CoinLink FromCoin(Coin coin) => new(coin, null);

    public static CoinLink FromNetwork(Network2 network) => new(null, network);
}
