using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// The workflow that the wallet options' "watch" entry opens; its result is the wallet it made.
/// </summary>
internal sealed class WatchWalletRequest : ISectionApiRequest<WatchWalletRequest, Wallet>
{
}
