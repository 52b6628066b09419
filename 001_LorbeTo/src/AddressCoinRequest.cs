/*
 * Section API request pairing an address with a coin; the constructor rejects null for either, and
 * the two are read back through GetAddress and GetCoin.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class AddressCoinRequest : ISectionApiRequest<AddressCoinRequest, Unit>, IAsyncApiRequestBase
{
    private readonly Address _address;
    private readonly Coin _coin;

    public AddressCoinRequest(Address address, Coin coin)
    {
        Should.NotBeNull(address, nameof(address));
        Should.NotBeNull(coin, nameof(coin));
        _address = address;
        _coin = coin;
    }

    public Address GetAddress()
    {
        return _address;
    }

    public Coin GetCoin()
    {
        return _coin;
    }
}
