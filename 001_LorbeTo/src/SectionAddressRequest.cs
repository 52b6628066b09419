/*
 * Section request carrying an immutable address list and the asset they refer to, always in
 * receive mode. Both values are required at construction and are returned unchanged afterwards.
 */
using System.Collections.Immutable;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionAddressRequest : ISectionApiRequest<SectionAddressRequest, bool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
	private readonly ImmutableList<Address> _addresses;

	private readonly IDecorable<ApiAsset> _asset;

	public SectionAddressRequest(ImmutableList<Address> addresses, IDecorable<ApiAsset> asset)
	{
		Should.NotBeNull(addresses, nameof(addresses));
		Should.NotBeNull(asset, nameof(asset));

		_addresses = addresses;
		_asset = asset;
	}

	public ImmutableList<Address> GetAddresses()
	{
		return _addresses;
	}

	public ActionType GetRequestMode()
	{
		// Fixed: this request type never reports any mode other than Receive.
		return ActionType.Receive;
	}

	public IDecorable<ApiAsset> GetAsset()
	{
		return _asset;
	}
}
