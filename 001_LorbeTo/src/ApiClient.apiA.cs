using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The migration state of the addresses (AddressListApiRequest on the API service).</summary>
    public static ValueTask<MigrationResult> GetMigrationsAsync(ApiOwner owner, IReadOnlyList<Address> addresses, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, AddressListApiRequest, ValueTask<MigrationResult>>(new AddressListApiRequest(addresses), metadata, cancellationToken);

    /// <summary>The app's network of the id, or null (NetworkRequest on the API context).</summary>
    public static ValueTask<Network2> GetNetworkAsync(ApiContext context, string networkId, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.TryInvoke<ApiContext, NetworkRequest, ValueTask<Network2>>(new NetworkRequest(networkId), metadata, cancellationToken);
}
