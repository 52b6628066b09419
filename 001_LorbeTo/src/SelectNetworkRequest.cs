using VelvoTix;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The network selection a coin opens through (CoinSectionRequest): the coin, and the optional
/// identifier passed along; its result tells whether a network was chosen.
/// </summary>
internal sealed class SelectNetworkRequest : ISectionApiRequest<SelectNetworkRequest, bool>
{
    public SelectNetworkRequest(Coin coin, string? identifier)
    {
        Should.NotBeNull(coin);
        Coin = coin;
        Identifier = identifier;
    }

    public Coin Coin { get; }

    public string? Identifier { get; }
}
