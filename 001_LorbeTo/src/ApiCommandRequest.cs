using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the API service (ApiOwner) to load the chain info once more on its own, apart from the
/// shared refresh. Every handler's task is awaited.
/// </summary>
internal sealed class ApiCommandRequest : IVoidAsyncApiRequest<ApiOwner, ApiCommandRequest>
{
    public static readonly ApiCommandRequest Instance = new();
}
