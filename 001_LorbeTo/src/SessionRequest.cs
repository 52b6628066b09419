using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the storage service for its session component.
/// </summary>
internal sealed class SessionRequest : IApiRequest<HandlerTarget, SessionRequest, IApiSessionComponent>
{
    public static readonly SessionRequest Instance = new();
}
