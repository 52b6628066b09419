using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// The networks the wallet can add addresses on: those the key source accepts, or without
    /// one, the supported networks it has no address on yet (GetNetworksRequest on the wallet).
    /// </summary>
    public static ValueTask<PooledReadOnlyList<Network2>> GetNetworksAsync(Wallet wallet, ApiResponseSource? source, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        wallet.TryInvoke<Wallet, GetNetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>(new GetNetworksRequest(source), metadata, cancellationToken);

    /// <summary>The app's networks (NetworksRequest on the API context).</summary>
    public static ValueTask<PooledReadOnlyList<Network2>> GetNetworksAsync(ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, NetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>(new NetworksRequest(), metadata, cancellationToken);
}
