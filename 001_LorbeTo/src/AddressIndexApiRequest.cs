/*
 * Carries one non-null address plus an integer position as an API request. The position is stored
 * as given and read back through GetIndex.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed partial class AddressIndexApiRequest : IApiRequestBase, IAsyncApiRequestBase, IAddressRequest, IWrapper<Address>, INetworkRequest, IWrapper<Network2>
{
    private readonly int _index;

    public AddressIndexApiRequest(Address address, int index)
    {
        Should.NotBeNull(address, nameof(address));
        Address = address;
        // The index is not range-checked, so negative or large values are kept unchanged.
        _index = index;
    }

    #region Properties

    public Address Address { get; }

    #endregion

    #region Methods

    public int GetIndex() => _index;

    #endregion
}
