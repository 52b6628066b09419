/// <summary>
/// The message of a busy token begun for work on one wallet's account (loading its balances, a
/// sync), so the wallet's section can show it is loading.
/// </summary>
internal sealed class WalletBusyMessage
{
    private readonly Wallet? _account;

    public WalletBusyMessage(Wallet? account)
    {
        _account = account;
    }

    public Wallet? GetAccount() => _account;
}
