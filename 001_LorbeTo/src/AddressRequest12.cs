/// <summary>
/// Request that carries one address and exposes that address's network, answered with a
/// ValueTask&lt;uint&gt;.
/// </summary>
internal sealed class AddressRequest12 : ApiRequestBase2, IAddressRequest, INetworkRequest, VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, AddressRequest12, ValueTask<uint>>
{
    public AddressRequest12(Address address)
    {
        Address = address;
    }

    public Address Address { get; }

    public Network2 Network => Address.Network;
}
