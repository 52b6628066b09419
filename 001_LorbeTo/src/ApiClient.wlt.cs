using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>HasModeAsync under the name ApiHandlerDecorator calls it.</summary>
    public static ValueTask<bool> ffv(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasModeAsync(wallet, mode, metadata, cancellationToken);

    /// <summary>Sends one request of a batch (BytesEncodeHandler) and gives its response.</summary>
    public static Task<HttpResponseMessage> SendRequestAsync(HttpClient client, HttpRequestMessage request, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        client.SendAsync(request, cancellationToken);
}
