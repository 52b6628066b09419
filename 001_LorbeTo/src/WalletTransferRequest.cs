/*
 * Request value that wraps a wallet for a transfer and rejects a null wallet.
 */
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;

internal readonly struct WalletTransferRequest : IApiRequestBase, IApiAddress
{
    public WalletTransferRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        Wallet = wallet;
    }

    public Wallet Wallet { get; }
}
