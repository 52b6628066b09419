using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Sends an HTTP call through the API service's components (AuthApiHandler's token call).
/// </summary>
internal static class ApiInvoker
{
    public static ValueTask<ApiResponse> SendAsync(ApiOwner owner, ApiRequest5 request, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke(request, metadata, cancellationToken);
}
