using LorbeTo.Localization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The app's network of the id, or null (NetworkRequest on the API context).</summary>
    public static ValueTask<Network2> GetNetworkAsync(ApiContext context, string networkId, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, NetworkRequest, ValueTask<Network2>>(new NetworkRequest(networkId), metadata, cancellationToken);

    /// <summary>The app's networks (NetworksRequest on the API context).</summary>
    public static ValueTask<PooledReadOnlyList<Network2>> GetNetworksAsync(ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, NetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>(new NetworksRequest(), metadata, cancellationToken);

    /// <summary>The chain info of the remote configuration for the given addresses (ApiRequest7 on the API service).</summary>
    public static ValueTask<ChainInfo> GetChainInfoAsync(this ApiOwner owner, PooledReadOnlyList<Address> addresses, bool isImport, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke(new ApiRequest7(addresses, isImport), metadata, cancellationToken);
}
