/// <summary>
/// Creates the BalanceService service; AppConfigurationExtensions.ConfigureBalanceService registers
/// it and attaches the HTTP, WebSocket, realtime and API components to it.
/// </summary>
internal sealed class ApiServiceOwner : BalanceService
{
}
