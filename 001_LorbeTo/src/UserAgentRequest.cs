using VelvoTix.Api.Interfaces;

/// <summary>
/// Asks the API service for the user-agent text its calls are sent with.
/// </summary>
internal sealed class UserAgentRequest : IApiRequestBase<ApiOwner, UserAgentRequest, string>
{
    public static readonly UserAgentRequest Instance = new();
}
