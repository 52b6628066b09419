/*
 * Section request whose result type is Coin, built around a Network2 that must not be null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed partial class NetworkSectionRequest : ISectionApiRequest<NetworkSectionRequest, Coin>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly Network2 network;

    public NetworkSectionRequest(Network2 network)
    {
        VelvoTix.Should.NotBeNull(network, "network");
        this.network = network;
    }

    public Network2 Network => network;
}
