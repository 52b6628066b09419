// AccountApiHandler names this request InvalidateRequest: one type under two names.
global using InvalidateRequest = RemoveAddressesRequest;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks a wallet to remove the addresses; true when its list changed, null when nothing keeps its list.
/// </summary>
internal sealed class RemoveAddressesRequest : IApiRequestBase<Wallet, RemoveAddressesRequest, ValueTask<bool?>>
{
    public RemoveAddressesRequest(PooledReadOnlyList<Address> addresses)
    {
        Addresses = addresses;
    }

    public PooledReadOnlyList<Address> Addresses { get; }
}
