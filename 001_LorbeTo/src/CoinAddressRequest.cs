using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the staking pool of a coin for an address (StakingPoolsProvider); moved out of WalletApiHandlers.cs.
/// </summary>
internal sealed class CoinAddressRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, CoinAddressRequest, ValueTask<StakingPool>>
{
    private readonly Coin _coin;
    private readonly Address _address;
    private readonly string _memo;

    public CoinAddressRequest(Coin coin, Address address, string memo)
    {
        Should.NotBeNull(coin, nameof(coin));
        Should.NotBeNull(address, nameof(address));
        _coin = coin;
        _address = address;
        _memo = memo;
    }

    public Coin GetCoin()
    {
        return _coin;
    }

    public Address GetAddress()
    {
        return _address;
    }

    public string Memo => _memo;

    /// <summary>
    /// The network always comes from the coin, not from the address.
    /// </summary>
    public Network2 Network => GetCoin().Network;
}
