using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Request keyed by one address; the constructor rejects null, though a default struct still has a
/// null Address.
/// </summary>
internal readonly struct AddressRequest4 : IApiRequestBase, IAddressRequest2
{
    public readonly Address Address;

    public AddressRequest4(Address address)
    {
        Should.NotBeNull(address, nameof(address));
        Address = address;
    }
}
