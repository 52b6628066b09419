/*
 * Request that carries one wallet, checked not to be null, for a section call whose result is a
 * bool.
 */
using VelvoTix;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class WalletSectionRequest3 : ISectionApiRequest<WalletSectionRequest3, bool>, ISectionApiRequest
{
    public WalletSectionRequest3(Wallet wallet)
    {
        Should.NotBeNull(wallet);
        Wallet = wallet;
    }

    public Wallet Wallet { get; }
}
