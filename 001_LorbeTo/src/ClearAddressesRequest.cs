using VelvoTix.Api.Interfaces;

/// <summary>
/// Brings a wallet's loaded address book (AddressBookApiProvider) back in line with the wallet's
/// addresses: those gone are cleared from it, new ones added.
/// </summary>
internal sealed class ClearAddressesRequest : IApiRequestBase<Wallet, ClearAddressesRequest, Task>
{
    public static readonly ClearAddressesRequest Instance = new();
}
