using VelvoTix;
using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the API context for the network of an id; null when the app has no such network.
/// </summary>
internal sealed class NetworkRequest : IApiRequestBase<ApiContext, NetworkRequest, ValueTask<Network2>>
{
    public NetworkRequest(string networkId)
    {
        Should.NotBeNull(networkId, nameof(networkId));
        NetworkId = networkId;
    }

    public string NetworkId { get; }
}
