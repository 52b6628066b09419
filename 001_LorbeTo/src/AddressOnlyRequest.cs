using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Request carrying only an address, which must not be null.
/// </summary>
internal readonly struct AddressOnlyRequest : IApiRequestBase, IAddressRequest2
{
    public readonly Address Address;

    public AddressOnlyRequest(Address address)
    {
        Should.NotBeNull(address);
        Address = address;
    }
}
