/*
 * Immutable pairing of a non-null Address with a Coin, exposed through the API request and address
 * interfaces.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct AssetAddress : IApiRequestBase, IApiAddress
{
    public AssetAddress(Address address, Coin coin)
    {
        Should.NotBeNull(address, nameof(address));
        Address = address;
        Coin = coin;
    }

    public Address Address { get; }

    public Coin Coin { get; }
}
