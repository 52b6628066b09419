/*
 * Two immutable request structs, for wallet info and wallet status, each holding one Wallet.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct WalletInfoRequest : IApiRequestBase, IApiAddress
{
    /// <summary>
    /// A default instance bypasses this check, leaving Wallet null.
    /// </summary>
    public WalletInfoRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        Wallet = wallet;
    }

    public Wallet Wallet { get; }
}

internal readonly struct WalletStatusRequest : IApiRequestBase, IApiAddress
{
    public WalletStatusRequest(Wallet wallet)
    {
        Should.NotBeNull(wallet, nameof(wallet));
        Wallet = wallet;
    }

    public Wallet Wallet { get; }
}
