/*
 * Request wrapping one non-null coin. Its network is read from that coin on each access, so the
 * request stores no separate network.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class CoinRequest : ApiRequestBase2, INetworkRequest, IWrapper<Network2>, IApiRequestBase<ApiOwner, CoinRequest, ValueTask<decimal?>>
{
    private readonly Coin _coin;

    public CoinRequest(Coin coin)
    {
        Should.NotBeNull(coin, nameof(coin));
        _coin = coin;
    }

    public Network2 Network => GetCoin().Network;

    public Coin GetCoin() => _coin;
}
