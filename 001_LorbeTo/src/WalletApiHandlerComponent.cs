/*
 * Handles address parsing and address-type queries for Bitcoin-like networks that have an address
 * prefix. For any other network, both handlers return default.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

sealed class WalletApiHandlerComponent : IApiHandlerComponent<ApiContext>, IHasPriority,
    IApiHandlerComponent<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>,
    IApiHandlerComponent<ApiContext, NetworkRequest5, ValueTask<PooledReadOnlyList<AddressType>>>
{
    public int Priority => 0;

    public ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Both the network check and the allowed-type check happen before any text is parsed.
        if (request.Network is not BitcoinLikeNetwork network || network.AddressPrefix == null || !ApiRequestChecks.IsAllowed(request, GetAddressType(network)))
            return default;
        return ApiRequestChecks.ToResult(EncodedAddress.Parse(request.Text.Span, network, ValueConverter.AsString(request.Text), request.Info, null));
    }

    public ValueTask<PooledReadOnlyList<AddressType>> TryInvoke(NetworkRequest5 request, ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Network is BitcoinLikeNetwork network && network.AddressPrefix != null)
            return new ValueTask<PooledReadOnlyList<AddressType>>(GetAddressType(network));
        return default;
    }

    /// <summary>
    /// No version gives None, version 0 gives Standard, and any other version, such as 5, gives
    /// Alternative.
    /// </summary>
    private static AddressType GetAddressType(BitcoinLikeNetwork network)
    {
        if (!network.GetAddressVersion().HasValue)
            return AddressType.None;
        if (network.GetAddressVersion().Value != 0)
            return AddressType.Alternative;
        return AddressType.Standard;
    }
}
