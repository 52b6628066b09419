/*
 * Value-type request that carries a required wallet and an optional network; the one-argument
 * constructor leaves the network null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct WalletRequest2 : IApiRequestBase, IApiAddress
{
    private readonly Wallet _wallet;
    private readonly Network2? _network;

    public WalletRequest2(Wallet wallet) : this(wallet, null)
    {
    }

    public WalletRequest2(Wallet wallet, Network2? network)
    {
        Should.NotBeNull(wallet, "wallet");
        _network = network;
        _wallet = wallet;
    }
}
