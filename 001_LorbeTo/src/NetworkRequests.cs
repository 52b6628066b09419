/*
 * Defines request objects for the address API. Each one wraps a single address or a pooled list of
 * addresses, and some add a coin route, an API key, a network, address-type options, request flags
 * or a model.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Messaging.Interfaces;

internal sealed class AddressApiRequest9 : IApiRequestBase, IMessageApiRequest, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>
{
    /// <summary>
    /// Stores only the address, and does not check it for null.
    /// </summary>
    public AddressApiRequest9(Address address) => Address = address;

    public Address Address { get; }
}

internal sealed class RoutedAddressRequest : IApiRequestBase, IMessageApiRequest, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>
{
    private readonly Coin _coin;

    public RoutedAddressRequest(Address address, Coin coin)
    {
        Address = address;
        _coin = coin;
    }

    public Address Address { get; }

    /// <summary>
    /// The coin is exposed through a method, not through a property as in AddressRoutePair.
    /// </summary>
    public Coin GetRoute() => _coin;
}

internal sealed class AddressRoutePair : IApiRequestBase, IAsyncApiRequestBase, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>
{
    public AddressRoutePair(Address address, Coin coin)
    {
        // Only the address is checked, and the coin is stored as given.
        Should.NotBeNull(address, nameof(address));
        Address = address;
        Route = coin;
    }

    public Address Address { get; }

    public Coin Route { get; }
}

internal sealed class KeyedApiRequest : BaseAddressRequest, IApiRequestBase, IAsyncApiRequestBase,
    IApiRequestBase<ApiContext, KeyedApiRequest, System.Threading.Tasks.ValueTask<VelvoTix.Collections.PooledReadOnlyList<Address>>>
{
    private readonly Network2? _network;
    private readonly AddressInfo? _info;
    private readonly ApiKey _key;

    /// <summary>
    /// Only the key is required. Network and info default to null, and options and flags default to
    /// empty flag sets.
    /// </summary>
    public KeyedApiRequest(ApiKey key, Network2? network = null, EnumFlags<AddressType> options = default, AddressInfo? info = null, EnumFlags<RequestFlags> flags = default)
    {
        Should.NotBeNull(key, nameof(key));
        _key = key;
        Flags = flags;
        _network = network;
        Options = options;
        _info = info;
    }

    public EnumFlags<RequestFlags> Flags { get; }

    public EnumFlags<AddressType> Options { get; }

    public ApiKey Key => _key;

    public Network2? Network => _network;

    /// <summary>
    /// Returns the same Options value when GetAddressTypes is reached through BaseAddressRequest.
    /// </summary>
    EnumFlags<AddressType> BaseAddressRequest.GetAddressTypes() => Options;
}

internal sealed class AddressListRequest5 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, AddressListRequest5, ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>>>
{
    private readonly RequestOptions _options;

    /// <summary>
    /// Unwraps the decorable with Model() and forwards null when no decorable is given.
    /// </summary>
    public AddressListRequest5(PooledReadOnlyList<Address> addresses, RequestOptions options, IDecorable<ApiAsset>? model)
        : this(addresses, options, model?.Model())
    {
    }

    public AddressListRequest5(PooledReadOnlyList<Address> addresses, RequestOptions options, ApiAsset? model = null)
    {
        Addresses = addresses;
        _options = options;
        Model = model;
    }

    public ApiAsset? Model { get; }

    public PooledReadOnlyList<Address> Addresses { get; }

    /// <summary>
    /// Treats the network of the first address as the network of the whole list. An empty Addresses
    /// list therefore has no element 0 to read, and the constructors do not check this.
    /// </summary>
    public Network2 Network => Addresses[0].Network;

    /// <summary>
    /// Returns the options exactly as the constructor received them.
    /// </summary>
    public RequestOptions GetContext() => _options;
}
