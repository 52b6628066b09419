using VelvoTix.App.Interfaces;

/// <summary>
/// Asks the application for the wallet's icon, as it changes (ApiProviderComponent2).
/// </summary>
internal readonly partial struct WalletScopedRequest : VelvoTix.Api.Interfaces.IApiRequestBase<IDordelixApplication, WalletScopedRequest, IObservable<Icon2>>
{
    public Wallet Wallet { get; }
}
