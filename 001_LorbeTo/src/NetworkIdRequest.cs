using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;

internal sealed class NetworkIdRequest : ApiRequestBase2, IApiRequestBase, IAsyncApiRequestBase, INetworkRequest, IWrapper<Network2>,
    IApiRequestBase<ApiOwner, NetworkIdRequest, ValueTask<Balance>>
{
    private readonly string _poolId;
    private readonly Network2 _network;

    /// <summary>
    /// Takes the network and the key's pool part from the asset.
    /// </summary>
    public NetworkIdRequest(ApiAsset asset) : this(asset.Network, asset.Id.Value)
    {
    }

    public NetworkIdRequest(Network2 network, string poolId)
    {
        _network = network;
        _poolId = poolId;
    }

    public string GetPoolId() => _poolId;

    public Network2 Network => _network;
}
