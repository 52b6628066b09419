/*
 * Network request, with NominatingStakingValue as its result type, that carries a list of
 * addresses, a pool id and the network to ask. The constructor rejects null for each of the three
 * but accepts an empty address list, and exposes them unchanged.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class AddressNetworkRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, AddressNetworkRequest, ValueTask<NominatingStakingValue>>
{
    private readonly IReadOnlyList<Address> _addresses;
    private readonly string _poolId;

    public AddressNetworkRequest(IReadOnlyList<Address> addresses, string poolId, Network2 network)
    {
        Should.NotBeNull(addresses, nameof(addresses));
        Should.NotBeNull(poolId, nameof(poolId));
        Should.NotBeNull(network, nameof(network));
        _addresses = addresses;
        _poolId = poolId;
        Network = network;
    }

    public IReadOnlyList<Address> GetAddresses()
    {
        return _addresses;
    }

    public string GetPoolId()
    {
        return _poolId;
    }

    public Network2 Network { get; }
}
