/*
 * Request carrying one or several addresses, kept in a read-only field.
 */
using VelvoTix.Collections;

internal sealed class AddressListApiRequest2(ItemOrArray<Address> addresses) : ApiRequestBase2
{
    public readonly ItemOrArray<Address> Addresses = addresses;
}
