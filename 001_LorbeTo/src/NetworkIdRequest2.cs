/*
 * Holds a coin and a long amount for a staking-pool request, and reads its network from the coin
 * each time instead of storing it.
 */
using VelvoTix.Common.Interfaces;

internal sealed class NetworkIdRequest2 : ApiRequestBase2, INetworkRequest, IWrapper<Network2>,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, NetworkIdRequest2, ValueTask<StakingPoolInfo>>
{
    private readonly Coin _coin;
    private readonly long _amount;

    public NetworkIdRequest2(Coin coin, long amount)
    {
        _coin = coin;
        _amount = amount;
    }

    public Coin GetCoin()
    {
        return _coin;
    }

    public long GetAmount()
    {
        return _amount;
    }

    public Network2 Network => GetCoin().Network;
}
