using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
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

    /// <summary>GetBaseUrlAsync under the name the balance job handlers call it: the address of the API they use.</summary>
    public static ValueTask<string> GetTokenAsync(ApiOwner owner, ApiStatus status, string? baseUrl, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetBaseUrlAsync(owner, status, baseUrl, metadata, cancellationToken);

    /// <summary>GetBaseUrlAsync under the name the collectible balances job calls it.</summary>
    public static ValueTask<string> GetTopicAsync(ApiOwner owner, ApiStatus status, string? baseUrl, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetBaseUrlAsync(owner, status, baseUrl, metadata, cancellationToken);

    /// <summary>The user agent the API service's calls are sent with (UserAgentRequest on the API service).</summary>
    public static string GetUserAgent(ApiOwner owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, UserAgentRequest, string>(UserAgentRequest.Instance, metadata, cancellationToken);

    /// <summary>
    /// The id the wallet API knows this installation by: the device's id (GetDeviceIdRequest on
    /// the application), which the device always has, so there is nothing to create; null when
    /// nothing gives it.
    /// </summary>
    public static async ValueTask<string?> GetWalletIdAsync(IDordelixApplication application, bool create, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await application.TryInvoke<IDordelixApplication, GetDeviceIdRequest, ValueTask<string>>(GetDeviceIdRequest.Instance, metadata, cancellationToken).ConfigureAwait(false);

    /// <summary>Sends one request of a batch (BytesEncodeHandler) and gives its response.</summary>
    public static Task<HttpResponseMessage> SendRequestAsync(HttpClient client, HttpRequestMessage request, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        client.SendAsync(request, cancellationToken);

    /// <summary>Follows a realtime channel's event (ChannelSubscriptionRequest on the API service).</summary>
    public static ValueTask<VelvoTix.Common.ActionToken> SubscribeAsync(ApiOwner owner, string channel, string eventName, Action<string, string> handler,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke(new ChannelSubscriptionRequest(channel, eventName, handler), metadata, cancellationToken);

    /// <summary>
    /// Whether an asset of a beam's collection is claimed and waits for the account
    /// (NetworkApiRequest2 on the API service: the GraphQL API at text, the beam's code, the
    /// account's address and the collection id).
    /// </summary>
    public static ValueTask<ClaimResult> SendAsync(ApiOwner owner, string text, ReadOnlyMemory<char> data, Address address, long id, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke(new NetworkApiRequest2(text, data, address, id), metadata, cancellationToken);

    /// <summary>
    /// Reports a DApp session's request that the wallet did not sign: with a reason or an error it
    /// is reported as failed (the reason first), else, when expired, as expired (SessionApiProvider).
    /// </summary>
    public static ValueTask<SessionResult> SendDisconnectAsync(ApiOwner owner, string sessionId, string requestId, string address, string service, string? reason,
        bool isExpired, string? error, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke(new TextApiRequest(sessionId, requestId, address, service, "", reason ?? error, isExpired), metadata, cancellationToken);
}
