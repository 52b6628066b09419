/*
 * Wraps a non-null Wallet in a read-only request struct, checked before it is stored.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct WalletApiRequest3 : IApiRequestBase, IApiAddress
{
    private readonly Wallet _wallet;

    public WalletApiRequest3(Wallet wallet)
    {
        Should.NotBeNull(wallet, "wallet");
        _wallet = wallet;
    }
}
