/*
 * Struct request wrapping one wallet; default(WalletKeyRequest) skips the constructor's null
 * check.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct WalletKeyRequest : IApiRequestBase, IApiAddress
{
    private readonly Wallet _wallet;

    public WalletKeyRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        _wallet = wallet;
    }
}
