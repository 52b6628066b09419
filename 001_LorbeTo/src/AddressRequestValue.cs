/*
 * Read-only struct that holds an Address, checked not to be null, for address-based API requests.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct AddressRequestValue : IApiRequestBase, IApiAddress
{
    private readonly Address _address;

    public AddressRequestValue(Address address)
    {
        Should.NotBeNull(address);
        _address = address;
    }
}
