/*
 * Request wrapping a single Address, declared to produce a TokenResponse through an ApiOwner. The
 * constructor rejects a null address.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed partial class AddressRequest6 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, AddressRequest6, ValueTask<TokenResponse>>
{
    public AddressRequest6(Address address)
    {
        // The check runs before assignment, so the Address property never returns null.
        VelvoTix.Should.NotBeNull(address, "address");
        this.address = address;
    }

    public Address Address => address;
}
