/*
 * Wallet request whose result type is an optional wallet; it holds one wallet, checked for null
 * and exposed as Wallet.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal sealed class WalletSyncRequest : WalletRequestBase, IApiRequestBase, IAsyncApiRequestBase, IApiRequestBase<ApiContext, WalletSyncRequest, ValueTask<Wallet?>>
{
    private readonly Wallet _wallet;

    public WalletSyncRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        _wallet = wallet;
    }

    public Wallet Wallet => _wallet;
}
