/*
 * Wraps a single Network2 as a value-type API request and rejects null at construction.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly struct NetworkRequest7 : IApiRequestBase, IApiAddress
{
    private readonly Network2 _network;

    public NetworkRequest7(Network2 network)
    {
        Should.NotBeNull(network, nameof(network));
        _network = network;
    }
}
