/*
 * Bundles an immutable list of addresses with a decorated asset into a section request that
 * resolves to a bool. Both values must be non-null at construction, and the getters return them
 * unchanged. The reported kind is fixed to ShowAddresses, whatever the asset or list holds.
 */
using System.Collections.Immutable;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class AssetAddressesRequest : ISectionApiRequest<AssetAddressesRequest, bool>, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly ImmutableList<Address> _addresses;
    private readonly IDecorable<ApiAsset> _asset;

    public AssetAddressesRequest(ImmutableList<Address> addresses, IDecorable<ApiAsset> asset)
    {
        Should.NotBeNull(addresses, "addresses");
        Should.NotBeNull(asset, "asset");
        _addresses = addresses;
        _asset = asset;
    }

    public ImmutableList<Address> GetAddresses()
    {
        return _addresses;
    }

    public ActionType GetAssetKind()
    {
        return ActionType.ShowAddresses;
    }

    public IDecorable<ApiAsset> GetAsset()
    {
        return _asset;
    }
}
