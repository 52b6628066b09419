using VelvoTix.Components.Interfaces;

/// <summary>
/// Component of the BalanceService service; AppConfigurationExtensions.ConfigureBalanceService adds
/// it there.
/// </summary>
internal sealed class HttpTimeoutComponent : IComponent<BalanceService>
{
    public HttpTimeoutComponent(int timeoutMilliseconds)
    {
    }
}
