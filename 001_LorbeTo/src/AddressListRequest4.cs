using System.Collections.Generic;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

/// <summary>
/// Asks the rewards of a list of addresses over a time frame (RewardsHandler); moved out of WalletApiHandlers.cs.
/// </summary>
internal sealed class AddressListRequest4 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, AddressListRequest4, ValueTask<RewardsSummary>>
{
    private readonly IReadOnlyList<Address> _addresses;
    private readonly string _label;

    public AddressListRequest4(IReadOnlyList<Address> addresses, string label)
    {
        Should.NotBeNull(addresses, nameof(addresses));
        _addresses = addresses;
        _label = label;
    }

    public IReadOnlyList<Address> GetAddresses()
    {
        return _addresses;
    }

    /// <summary>
    /// This reads the first address, so the list must not be empty when Network is read.
    /// </summary>
    public Network2 Network => GetAddresses()[0].Network;

    public string GetLabel()
    {
        return _label;
    }
}
