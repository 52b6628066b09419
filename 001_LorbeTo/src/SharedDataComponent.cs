using VelvoTix.App.Interfaces;
using VelvoTix.Components.Interfaces;

/// <summary>
/// One instance is shared by the application, ApiContext and BalanceService;
/// AppConfigurationExtensions.ConfigureData adds the same object to each of them.
/// </summary>
internal sealed class SharedDataComponent : IComponent<IDordelixApplication>, IComponent<ApiContext>, IComponent<BalanceService>
{
}
