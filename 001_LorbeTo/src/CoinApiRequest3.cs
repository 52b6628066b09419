/*
 * Request tied to one coin and exposing that coin's network; the coin must not be null, while
 * options and tag are stored unchecked.
 */
using VelvoTix;

internal sealed partial class CoinApiRequest3 : ApiRequestBase2, INetworkRequest
{
    public CoinApiRequest3(Coin coin, RequestOptions options, string tag)
    {
        Should.NotBeNull(coin, nameof(coin));
        _coin = coin;
        _options = options;
        _tag = tag;
    }

    public string Tag => _tag;

    public Network2 Network => GetCoin().Network;

    public Coin GetCoin() => _coin;

    /// <summary>
    /// Returns the request options given to the constructor.
    /// </summary>
    public RequestOptions GetCoinOwner() => _options;
}
