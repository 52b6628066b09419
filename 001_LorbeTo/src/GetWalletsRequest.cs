using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;

/// <summary>
/// Asks the API context for the live list of the app's wallets.
/// </summary>
internal sealed class GetWalletsRequest : IApiRequestBase<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>
{
}
