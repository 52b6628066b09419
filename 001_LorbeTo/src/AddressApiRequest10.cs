/*
 * Wraps a non-null Address in a read-only request struct; the constructor throws on null before
 * storing it.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct AddressApiRequest10 : IApiRequestBase, IApiAddress
{
    private readonly Address _address;

    public AddressApiRequest10(Address address)
    {
        Should.NotBeNull(address, "address");
        _address = address;
    }
}
