using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// Reports a DApp session's request that the wallet did not sign: with a reason or an error it
    /// is reported as failed (the reason first), else, when expired, as expired (SessionApiProvider).
    /// </summary>
    public static ValueTask<SessionResult> SendDisconnectAsync(ApiOwner owner, string sessionId, string requestId, string address, string service, string? reason,
        bool isExpired, string? error, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke(new TextApiRequest(sessionId, requestId, address, service, "", reason ?? error, isExpired), metadata, cancellationToken);
}
