using VelvoTix.Components.Interfaces;

namespace LorbeTo.Net;

/// <summary>
/// Component of the BalanceService service; AppConfigurationExtensions.ConfigureBalanceService adds
/// it there.
/// </summary>
internal sealed class HttpRequestHandler : IComponent<BalanceService>
{
    public HttpRequestHandler(long timeoutMilliseconds)
    {
    }
}
