/*
 * Wraps one Network2 in a request whose declared result is a ValueTask of GasFeeEstimate, exposing
 * it unchanged.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class NetworkRequest6 : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, NetworkRequest6, ValueTask<GasFeeEstimate>>
{
    private readonly Network2 _network;

    public NetworkRequest6(Network2 network)
    {
        _network = network;
    }

    public Network2 Network => _network;
}
