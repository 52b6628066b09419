using System.Collections.Generic;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the staking analytics of the addresses' coin (CoinRewardsProvider); the network is the
/// first address's, so the list must not be empty.
/// </summary>
internal sealed class CoinRewardsRequest : ApiRequestBase2, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, CoinRewardsRequest, ValueTask<StakingRewardsInfo>>
{
    private readonly IReadOnlyList<Address> _addresses;

    public CoinRewardsRequest(IReadOnlyList<Address> addresses)
    {
        Should.NotBeNull(addresses, nameof(addresses));
        _addresses = addresses;
    }

    public IReadOnlyList<Address> GetAddresses() => _addresses;

    public Network2 Network => _addresses[0].Network;
}
