/*
 * Immutable request objects that carry the inputs of API calls: a named request with its options,
 * an address request with its options and a forced switch, and a request holding text, character
 * data, an address and a numeric id. They do no work beyond storing and returning values. The
 * network of each of the two address-based requests is read from its address.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed partial class NamedApiRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly RequestOptions target;
    private readonly string name;

    public NamedApiRequest(RequestOptions target, string name)
    {
        this.target = target;
        this.name = name;
    }

    public string Name => name;

    public RequestOptions GetTarget() => target;
}

internal sealed class AddressApiRequest3 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, AddressApiRequest3, ValueTask<ApiResult2<SectionItem3, CollectionResponseOptions>?>>
{
    private readonly Address address;
    private readonly RequestOptions requestContext;
    private readonly bool isForced;

    /// <summary>
    /// The address must not be null; isForced is false unless given.
    /// </summary>
    public AddressApiRequest3(Address address, RequestOptions requestContext, bool isForced = false)
    {
        Should.NotBeNull(address, nameof(address));
        this.address = address;
        this.requestContext = requestContext;
        this.isForced = isForced;
    }

    public Address Address => address;

    /// <summary>
    /// Taken from the address, so it always matches the address's network.
    /// </summary>
    public Network2 Network => Address.Network;

    public RequestOptions GetRequestContext() => requestContext;

    public bool IsForced() => isForced;
}

internal sealed class NetworkApiRequest2 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, NetworkApiRequest2, ValueTask<ClaimResult>>
{
    private readonly string text;
    private readonly Address address;
    private readonly ReadOnlyMemory<char> data;
    private readonly long id;

    /// <summary>
    /// No argument is checked here, unlike in AddressApiRequest3.
    /// </summary>
    public NetworkApiRequest2(string text, ReadOnlyMemory<char> data, Address address, long id)
    {
        this.text = text;
        this.address = address;
        this.data = data;
        this.id = id;
    }

    public ReadOnlyMemory<char> Data => data;

    /// <summary>
    /// Read through the stored address on each access, the same way as AddressApiRequest3.Network.
    /// </summary>
    public Network2 Network => GetAddress().Network;

    public long GetId() => id;

    public Address GetAddress() => address;

    public string GetText() => text;
}
