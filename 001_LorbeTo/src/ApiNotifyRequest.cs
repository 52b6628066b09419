using VelvoTix.Api.Interfaces;

/// <summary>
/// Tells the API service (ApiOwner) that the remote configuration may have changed: the chain info
/// is loaded again, sharing a refresh already running. Every handler's task is awaited.
/// </summary>
internal sealed class ApiNotifyRequest : IVoidAsyncApiRequest<ApiOwner, ApiNotifyRequest>
{
    public static readonly ApiNotifyRequest Instance = new();
}
