/*
 * Carries an address and a force-refresh choice as an asynchronous request that resolves to a
 * pooled list of addresses.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Enums;

internal sealed class AddressRequest7 : BaseAddressRequest, IApiRequestBase, IAsyncApiRequestBase,
    IApiRequestBase<ApiContext, AddressRequest7, ValueTask<VelvoTix.Collections.PooledReadOnlyList<Address>>>
{
    private readonly bool _forceRefresh;

    public AddressRequest7(Address address, bool forceRefresh)
    {
        Should.NotBeNull(address);
        Address = address;
        _forceRefresh = forceRefresh;
    }

    public Address Address { get; }

    public bool IsForced() => _forceRefresh;

    /// <summary>
    /// No request flags and no address capabilities are set; both properties give the empty
    /// default.
    /// </summary>
    public EnumFlags<RequestFlags> Options => default;

    public EnumFlags<AddressType> Capabilities => default;
}
