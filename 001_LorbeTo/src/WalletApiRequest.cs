/*
 * Section request for a wallet's addresses as one item or a read-only list; the wallet is
 * required, the network may be null.
 */
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class WalletApiRequest : ISectionApiRequest<WalletApiRequest, ItemOrIReadOnlyList<Address>>
{
    private readonly Wallet _wallet;
    private readonly Network2? _network;

    public WalletApiRequest(Wallet wallet, Network2? network = null)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        _wallet = wallet;
        _network = network;
    }

    public Wallet Wallet
    {
        get { return _wallet; }
    }

    public Network2? Network
    {
        get { return _network; }
    }
}
