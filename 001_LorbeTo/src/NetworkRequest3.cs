/*
 * Readonly struct request wrapping a Network2 whose constructor rejects null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;

internal readonly partial struct NetworkRequest3 : IApiRequestBase, IApiAddress
{
    public NetworkRequest3(Network2 network)
    {
        VelvoTix.Should.NotBeNull(network, "network");
        this.network = network;
    }
}
