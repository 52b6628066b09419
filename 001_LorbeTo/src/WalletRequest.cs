/*
 * Section request with a Unit result, built around a wallet that must not be null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.CompositeUI.Interfaces;

internal sealed partial class WalletRequest : ISectionApiRequest<WalletRequest, Unit>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
    public WalletRequest(Wallet wallet)
    {
        VelvoTix.Should.NotBeNull(wallet, "wallet");
        this.wallet = wallet;
    }
}
