/*
 * Struct address request wrapping one wallet; its null check runs only when the constructor is
 * called.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct WalletSubscriptionRequest : IApiRequestBase, IAddressRequest2
{
    private readonly Wallet _wallet;

    public WalletSubscriptionRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        _wallet = wallet;
    }
}
