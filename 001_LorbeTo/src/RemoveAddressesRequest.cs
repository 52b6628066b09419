using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks a wallet to remove the addresses; true when its list changed.
/// </summary>
internal sealed class RemoveAddressesRequest : IApiRequestBase<Wallet, RemoveAddressesRequest, ValueTask<bool>>
{
    public RemoveAddressesRequest(PooledReadOnlyList<Address> addresses)
    {
        Addresses = addresses;
    }

    public PooledReadOnlyList<Address> Addresses { get; }
}
