/*
 * Network-scoped request that carries a pooled address list, the network, its id and an optional
 * item id. These values are given directly or read from an asset's model.
 */
using VelvoTix;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

internal sealed class AssetsRequest : ApiRequestBase2, INetworkRequest, IWrapper<Network2>
{
    private readonly PooledReadOnlyList<Address> _assets;
    private readonly string _networkId;
    private readonly string? _itemId;
    private readonly Network2 _network;

    public AssetsRequest(PooledReadOnlyList<Address> assets, IDecorable<ApiAsset> asset)
        : this(assets, asset.Model().Network, ApiRequestChecks.GetNetworkId(asset.Model()).Value, asset.Model().GetItemId().Value)
    {
    }

    public AssetsRequest(PooledReadOnlyList<Address> assets, Network2 network, string networkId, string? itemId = null)
    {
        // Only the network is checked for null; the list, network id and item id are stored as
        // given.
        Should.NotBeNull(network, nameof(network));
        _assets = assets;
        _network = network;
        _networkId = networkId;
        _itemId = itemId;
    }

    public PooledReadOnlyList<Address> Assets => _assets;

    public string? Token => _itemId;

    public Network2 Network => _network;

    /// <summary>
    /// GetToken returns the network id, while the Token property returns the item id.
    /// </summary>
    public string GetToken() => _networkId;
}
