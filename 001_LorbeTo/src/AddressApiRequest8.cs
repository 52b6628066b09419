/// <summary>
/// Request value that wraps one Address and exposes that address's Network, for API calls that
/// yield NetworkInfo.
/// </summary>
internal sealed class AddressApiRequest8 : ApiRequestBase2, IAddressRequest, INetworkRequest,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, AddressApiRequest8, ValueTask<NetworkInfo>>
{
    public AddressApiRequest8(Address address)
    {
        Address = address;
    }

    public Address Address { get; }

    public Network2 Network => Address.Network;
}
