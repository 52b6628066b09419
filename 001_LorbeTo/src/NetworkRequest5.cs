/*
 * Asks, for one required network, for a pooled read-only list of address types, resolved
 * asynchronously within an ApiContext.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class NetworkRequest5 : NetworkRequestBase, IApiRequestBase, INetworkRequest, IWrapper<Network2>, IAsyncApiRequestBase,
    IApiRequestBase<ApiContext, NetworkRequest5, System.Threading.Tasks.ValueTask<VelvoTix.Collections.PooledReadOnlyList<AddressType>>>
{
    public NetworkRequest5(Network2 network)
    {
        Should.NotBeNull(network, "network");
        Network = network;
    }

    public Network2 Network { get; }
}
