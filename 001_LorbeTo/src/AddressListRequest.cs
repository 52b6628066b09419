using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Holds either one address or an array, avoiding an allocation for the single case.
/// </summary>
internal sealed class AddressListRequest(ItemOrArray<Address> addresses) : ApiRequestBase2, IApiRequestBase<ApiOwner, AddressListRequest, ValueTask<bool?>>
{
    public ItemOrArray<Address> Addresses { get; } = addresses;
}
