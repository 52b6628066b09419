/*
 * Request types that carry wallet data into section requests. AddressApiRequest5 holds an address
 * for a request with a Unit result. OpenHandlerNetworkRequest carries a network, a coin and an
 * optional address, and when asked for its workflow request it builds an OpenWalletRequest from
 * them.
 */
using VelvoTix;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

#region AddressApiRequest5

internal sealed class AddressApiRequest5 : ISectionApiRequest<AddressApiRequest5, Unit>
{
    private readonly Address _address;

    public AddressApiRequest5(Address address)
    {
        Should.NotBeNull(address);
        _address = address;
    }
}

#endregion

#region OpenHandlerNetworkRequest

internal sealed class OpenHandlerNetworkRequest : IHasNestedSectionApiRequest<OpenHandlerNetworkRequest, bool>, IHasOpenHandlerSectionApiRequest<bool>
{
    private readonly Network2 _network;
    private readonly Address? _address;
    private readonly Coin _coin;

    public OpenHandlerNetworkRequest(Network2 network, Coin coin)
    {
        Should.NotBeNull(network);
        _network = network;
        _coin = coin;
    }

    /// <summary>
    /// The network comes from the address, so Network is set by both constructors, but Address is
    /// set only by this one.
    /// </summary>
    public OpenHandlerNetworkRequest(Address address, Coin coin) : this(address.Network, coin)
    {
        _address = address;
    }

    public Network2 Network => _network;

    public Address? Address => _address;

    public Coin Coin => _coin;

    /// <summary>
    /// Metadata is ignored, and the method never returns null; when an address was given, the
    /// address form of OpenWalletRequest is chosen over the network form.
    /// </summary>
    public ISectionApiRequest<bool>? TryGetWorkflowSectionRequest(IReadOnlyMetadataContext? metadata)
    {
        if (Address != null)
            return new OpenWalletRequest(Address, Coin);
        return new OpenWalletRequest(Network, Coin);
    }
}

#endregion
