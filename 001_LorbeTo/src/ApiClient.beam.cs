using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// The base address of one of the API service's APIs (GraphQlRequest on the API service); a
    /// base address the caller already has goes first; null when no component serves the API.
    /// </summary>
    public static async ValueTask<string> GetBaseUrlAsync(ApiOwner owner, ApiStatus status, string? baseUrl, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        await owner.TryInvoke(new GraphQlRequest(status, baseUrl), metadata, cancellationToken).ConfigureAwait(false);

    /// <summary>
    /// Whether an asset of a beam's collection is claimed and waits for the account
    /// (NetworkApiRequest2 on the API service: the GraphQL API at text, the beam's code, the
    /// account's address and the collection id).
    /// </summary>
    public static ValueTask<ClaimResult> SendAsync(ApiOwner owner, string text, ReadOnlyMemory<char> data, Address address, long id, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke(new NetworkApiRequest2(text, data, address, id), metadata, cancellationToken);
}
