/*
 * Wraps one required, non-null Address as a section request that resolves to a bool.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class AddressCheckRequest : ISectionApiRequest<AddressCheckRequest, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    public AddressCheckRequest(Address address)
    {
        Should.NotBeNull(address, "address");
        Address = address;
    }

    public Address Address { get; }
}
