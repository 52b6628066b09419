using VelvoTix.Components.Interfaces;

namespace LorbeTo.Net;

/// <summary>
/// Component of the BalanceService service; AppConfigurationExtensions.ConfigureBalanceService adds
/// it there.
/// </summary>
internal sealed class PusherChannelManager : IComponent<BalanceService>
{
}
