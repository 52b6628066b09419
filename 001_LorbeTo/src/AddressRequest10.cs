/*
 * Immutable request value that pairs an Address with a Coin; only the address is checked for null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct AddressRequest10 : IApiRequestBase, IApiAddress
{
    public readonly Address Address;
    public readonly Coin Coin;

    public AddressRequest10(Address address, Coin coin)
    {
        Should.NotBeNull(address);
        Address = address;
        Coin = coin;
    }
}
