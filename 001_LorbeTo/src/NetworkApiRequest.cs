/*
 * Wraps a required Network2 as a network API request; the constructor rejects null.
 */
using VelvoTix;
using VelvoTix.Common.Interfaces;

internal sealed class NetworkApiRequest : ApiRequestBase2, INetworkRequest, IWrapper<Network2>
{
    private readonly Network2 _network;

    public NetworkApiRequest(Network2 network)
    {
        Should.NotBeNull(network, nameof(network));
        _network = network;
    }

    public Network2 Network
    {
        get { return _network; }
    }
}
