/*
 * Wraps a non-null Wallet in a read-only request value; default instances skip that check.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly partial struct WalletScopedRequest : IApiRequestBase, IAddressRequest2
{
    public WalletScopedRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        Wallet = wallet;
    }
}
