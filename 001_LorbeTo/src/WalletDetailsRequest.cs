/*
 * Section API request built around one wallet, which the constructor rejects when null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class WalletDetailsRequest : ISectionApiRequest<WalletDetailsRequest, Unit>, IAsyncApiRequestBase
{
    private readonly Wallet _wallet;

    public WalletDetailsRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        _wallet = wallet;
    }
}
