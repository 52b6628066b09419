using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;

/// <summary>
/// Asks a wallet for its address book (AddressBookApiProvider): its addresses with their names, a
/// live collection; null when the wallet cannot be asked without showing it.
/// </summary>
internal sealed class WalletsRequest : IApiRequestBase<Wallet, WalletsRequest, ValueTask<IReadOnlyObservableCollection<AddressItem>>>
{
    public static readonly WalletsRequest Instance = new();
}
