/*
 * Bundles an Address with a primary flag, a read-only flag and a rank, all fixed once by the
 * constructor and returned by simple getters. Network reads through to the wrapped address.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

#nullable disable
internal sealed class AddressInfo2 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, AddressInfo2, ValueTask<VelvoTix.Collections.PooledReadOnlyDictionarySlim<string, string>>>
{
    private readonly Address _address;
    private readonly bool _isPrimary;
    private readonly bool _isReadOnly;
    private readonly int _rank;

    public AddressInfo2(Address address, bool isPrimary, bool isReadOnly, int rank)
    {
        _address = address;
        _isPrimary = isPrimary;
        _isReadOnly = isReadOnly;
        _rank = rank;
    }

    public Address Address => _address;

    public bool IsPrimary()
    {
        return _isPrimary;
    }

    public bool IsReadOnly()
    {
        return _isReadOnly;
    }

    public int GetRank()
    {
        return _rank;
    }

    /// <summary>
    /// The constructor does no null check on the address, so with a null address this property
    /// throws NullReferenceException on access.
    /// </summary>
    public Network2 Network => Address.Network;
}
