// AccountApiHandler names this request UpdateAddressesRequest: one type under two names.
global using UpdateAddressesRequest = AddAddressesRequest;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks a wallet to add the addresses; true when its list changed, null when nothing keeps its list.
/// </summary>
internal sealed class AddAddressesRequest : IApiRequestBase<Wallet, AddAddressesRequest, ValueTask<bool?>>
{
    public AddAddressesRequest(PooledReadOnlyList<Address> addresses)
    {
        Addresses = addresses;
    }

    public PooledReadOnlyList<Address> Addresses { get; }
}
