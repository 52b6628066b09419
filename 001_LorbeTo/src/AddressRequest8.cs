/*
 * Value-type request that carries a single Address, which is checked for null when constructed.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct AddressRequest8 : IApiRequestBase, IApiAddress
{
    private readonly Address _address;

    public AddressRequest8(Address address)
    {
        Should.NotBeNull(address, "address");
        _address = address;
    }
}
