using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application whether the wallet is in sync (answered by ApiProviderComponent2).
/// </summary>
internal readonly partial struct WalletRequest3 : VelvoTix.Api.Interfaces.IApiRequestBase<IDordelixApplication, WalletRequest3, IObservable<bool>>
{
    private readonly Wallet wallet;

    public Wallet Wallet => wallet;
}
