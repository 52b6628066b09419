using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The activity of the addresses, page by page (PooledAddressesRequest on the API service).</summary>
    public static ValueTask<ApiResult2<SectionActivity, CollectionResponseOptions>> GetActivityAsync(ApiOwner owner, PooledReadOnlyList<Address> addresses,
        RequestOptions options, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke(new PooledAddressesRequest(addresses, options), metadata, cancellationToken);
}
