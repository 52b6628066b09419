/*
 * Wraps a wallet in a read-only request struct, checking the wallet through Should.NotBeNull
 * first.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly partial struct WalletRequest3 : IApiRequestBase, IApiAddress
{
    public WalletRequest3(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        this.wallet = wallet;
    }
}
