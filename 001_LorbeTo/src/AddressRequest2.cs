/*
 * Request carrying a list of addresses and the network they belong to, answered with a staking
 * state. The list reference is stored as given, so GetAddresses returns the same instance the
 * caller passed in.
 */
using System.Collections.Generic;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class AddressRequest2 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, AddressRequest2, ValueTask<StakingState>>
{
    #region Fields

    private readonly IReadOnlyList<Address> _addresses;
    private readonly Network2 _network;

    #endregion

    #region Constructors

    public AddressRequest2(IReadOnlyList<Address> addresses, Network2 network)
    {
        // A null list fails here at construction instead of at a later GetAddresses call.
        Should.NotBeNull(addresses, nameof(addresses));
        _addresses = addresses;
        _network = network;
    }
    #endregion

    #region Methods

    public IReadOnlyList<Address> GetAddresses()
    {
        return _addresses;
    }
    #endregion

    #region Properties

    public Network2 Network => _network;

    #endregion
}
