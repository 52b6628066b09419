/*
 * Wraps one non-null Coin as a network API request. GetCoin returns the coin given to the
 * constructor, and Network is read from that coin on each access.
 */
using System.Diagnostics.CodeAnalysis;
using VelvoTix;
using VelvoTix.Api.Interfaces;

[SuppressMessage("ReSharper", "CheckNamespace")]
[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
internal sealed class CoinApiRequest2 : ApiRequestBase2, INetworkRequest, IApiRequestBase<ApiOwner, CoinApiRequest2, ValueTask<MarketResult>>
{
    private readonly Coin Coin;

    public CoinApiRequest2(Coin coin)
    {
        Should.NotBeNull(coin, nameof(coin));
        Coin = coin;
    }

    public Network2 Network => GetCoin().Network;

    public Coin GetCoin()
    {
        return Coin;
    }
}
