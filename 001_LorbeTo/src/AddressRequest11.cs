/*
 * Carries one non-null Address as an async API request typed over Wallet, itself and
 * Disposable<Cipher>.
 */
using VelvoTix;

internal sealed class AddressRequest11 : AsyncApiRequestBase, VelvoTix.Api.Interfaces.IAsyncApiRequest<Wallet, AddressRequest11, VelvoTix.Common.Disposable<Cipher>>
{
    public AddressRequest11(Address address)
    {
        Should.NotBeNull(address, nameof(address));
        Address = address;
    }

    public Address Address { get; }
}
