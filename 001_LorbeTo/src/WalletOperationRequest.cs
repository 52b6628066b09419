/*
 * Request value that wraps a wallet for an operation and rejects a null wallet at construction.
 */
using VelvoTix;
using VelvoTix.Api;
using VelvoTix.Api.Interfaces;

internal readonly struct WalletOperationRequest : IApiRequestBase, IApiAddress
{
    public WalletOperationRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        Wallet = wallet;
    }

    public Wallet Wallet { get; }
}
