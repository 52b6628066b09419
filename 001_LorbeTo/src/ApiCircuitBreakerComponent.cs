using VelvoTix.Components.Interfaces;

/// <summary>
/// Component of the BalanceService service; AppConfigurationExtensions.ConfigureBalanceService adds
/// it there.
/// </summary>
internal sealed class ApiCircuitBreakerComponent : IComponent<BalanceService>
{
}
