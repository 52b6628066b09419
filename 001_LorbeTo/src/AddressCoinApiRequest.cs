/*
 * Immutable request that holds one address and one coin. Both are checked for null when it is
 * built and are then returned unchanged by Address and GetCoin.
 */
using VelvoTix;

internal sealed class AddressCoinApiRequest : ApiRequestBase2, IAddressRequest, INetworkRequest
{
    private readonly Address _address;
    private readonly Coin _coin;

    public AddressCoinApiRequest(Address address, Coin coin)
    {
        Should.NotBeNull(address, nameof(address));
        Should.NotBeNull(coin, nameof(coin));
        _address = address;
        _coin = coin;
    }

    public Address Address => _address;

    public Coin GetCoin() => _coin;
}
