using VelvoTix.App.Interfaces;

/// <summary>
/// A request of the application about one wallet, answered by an observable flag (ApiProviderComponent2).
/// </summary>
internal readonly partial struct WalletBoundRequest : VelvoTix.Api.Interfaces.IApiRequestBase<IDordelixApplication, WalletBoundRequest, IObservable<bool>>
{
    public Wallet Wallet { get; }
}
