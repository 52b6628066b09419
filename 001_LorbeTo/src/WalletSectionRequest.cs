/*
 * Section API request holding one wallet, rejected when null at construction and exposed through
 * the Wallet property.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class WalletSectionRequest : ISectionApiRequest<WalletSectionRequest, Unit>, IAsyncApiRequestBase
{
    private readonly Wallet _wallet;

    public WalletSectionRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        _wallet = wallet;
    }

    public Wallet Wallet => _wallet;
}
