/*
 * Request wrapping a single Address, declared to produce FeeInfo through an ApiOwner. Construction
 * refuses a null address, so Address is always set.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed partial class AddressWrapperRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>, IApiRequestBase<ApiOwner, AddressWrapperRequest, ValueTask<FeeInfo>>
{
    public AddressWrapperRequest(Address address)
    {
        VelvoTix.Should.NotBeNull(address, "address");
        this.address = address;
    }

    public Address Address => address;
}
