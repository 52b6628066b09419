/*
 * An immutable request value that holds one address. The constructor rejects null, but
 * default(AddressRequest) skips the constructor and holds a null Address.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct AddressRequest : IApiRequestBase, IApiAddress
{
    public AddressRequest(Address address)
    {
        Should.NotBeNull(address, nameof(address));
        Address = address;
    }

    public Address Address { get; }
}
