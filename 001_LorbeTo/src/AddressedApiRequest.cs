/// <summary>
/// Request for the balances of one address; its network is read from that address on each access.
/// </summary>
internal sealed class AddressedApiRequest(Address address) : ApiRequestBase2, IAddressRequest,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, AddressedApiRequest, ValueTask<VelvoTix.Collections.PooledReadOnlyList<Balance>>>
{
    public Address Address { get; } = address;
    public Network2 Network => Address.Network;
}
