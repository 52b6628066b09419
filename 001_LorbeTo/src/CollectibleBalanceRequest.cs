/*
 * A request carrying one Address, checked non-null when constructed. As a record struct, two
 * requests with equal addresses compare equal.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly record struct CollectibleBalanceRequest : ApiRequestBase2, IAddressRequest, INetworkRequest, IApiRequestBase<ApiOwner, CollectibleBalanceRequest, ValueTask<ApiValue>>
{
    public CollectibleBalanceRequest(Address address)
    {
        Should.NotBeNull(address, nameof(address));
        Address = address;
    }

    public Address Address { get; }
}
