using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;

/// <summary>
/// Asks a wallet for the live list of its addresses.
/// </summary>
internal sealed class GetAddressesRequest : IApiRequestBase<Wallet, GetAddressesRequest, ValueTask<IReadOnlyObservableCollection<Address>>>
{
}
