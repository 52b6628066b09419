/*
 * Holds a wallet and a keystore string for a section request whose result is Unit. The constructor
 * rejects null for either one, and both are only read back through getters.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class WalletKeystoreRequest : ISectionApiRequest<WalletKeystoreRequest, Unit>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly Wallet _wallet;
    private readonly string _keystore;

    public WalletKeystoreRequest(Wallet wallet, string keystore)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        Should.NotBeNull(keystore, nameof(keystore));
        _wallet = wallet;
        _keystore = keystore;
    }

    public Wallet GetWallet() => _wallet;

    public string GetKeystore() => _keystore;
}
