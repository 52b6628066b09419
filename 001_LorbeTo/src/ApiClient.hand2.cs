using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>GetNetworksAsync (the app's networks) under the name DiagnosticsApiHandler2 calls it.</summary>
    public static ValueTask<PooledReadOnlyList<Network2>> fjx(ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetNetworksAsync(context, metadata, cancellationToken);
}
