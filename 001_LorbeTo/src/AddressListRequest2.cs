/// <summary>
/// Wraps a non-null list of addresses and optional request options, returns both unchanged, and
/// derives the request's network from the addresses.
/// </summary>
internal sealed class AddressListRequest2 : ApiRequestBase2, VelvoTix.Api.Interfaces.IApiRequestBase, VelvoTix.Api.Interfaces.IAsyncApiRequestBase, INetworkRequest, VelvoTix.Common.Interfaces.IWrapper<Network2>,
    VelvoTix.Api.Interfaces.IApiRequestBase<ApiOwner, AddressListRequest2, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>
{
    private readonly System.Collections.Generic.IReadOnlyList<Address> the_addresses;
    private readonly RequestOptions the_options;

    public AddressListRequest2(System.Collections.Generic.IReadOnlyList<Address> addresses, RequestOptions options)
    {
        VelvoTix.Should.NotBeNull(addresses, nameof(addresses));
        the_addresses = addresses;
        the_options = options;
    }

    public System.Collections.Generic.IReadOnlyList<Address> GetAddresses()
    {
        return the_addresses;
    }

    public RequestOptions GetRequestOptions()
    {
        return the_options;
    }

    /// <summary>
    /// Taken from the first address only, and later addresses are not checked against it. An empty
    /// list has no index 0, so reading this throws.
    /// </summary>
    public Network2 Network =>
        GetAddresses()[0].Network;
}
