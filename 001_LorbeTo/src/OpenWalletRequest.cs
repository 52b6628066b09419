using VelvoTix;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Opens the wallet section of a coin for a whole network, or for one address on it.
/// </summary>
internal sealed class OpenWalletRequest : ISectionApiRequest<OpenWalletRequest, bool>
{
    private readonly Network2 _network;
    private readonly Address? _address;
    private readonly Coin _coin;

    public OpenWalletRequest(Network2 network, Coin coin)
    {
        Should.NotBeNull(network, nameof(network));
        _network = network;
        _coin = coin;
    }

    public OpenWalletRequest(Address address, Coin coin) : this(address.Network, coin)
    {
        _address = address;
    }
}
