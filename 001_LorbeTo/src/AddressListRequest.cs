/*
 * Request that carries either one address or an array of addresses.
 */
using VelvoTix.Collections;

internal sealed class AddressListRequest(ItemOrArray<Address> addresses) : ApiRequestBase2
{
    public ItemOrArray<Address> Addresses { get; } = addresses;
}
