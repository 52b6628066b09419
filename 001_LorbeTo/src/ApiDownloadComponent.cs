using VelvoTix.Components.Interfaces;

/// <summary>
/// Component of the BalanceService service; AppConfigurationExtensions.ConfigureBalanceService adds
/// it there.
/// </summary>
internal sealed class ApiDownloadComponent : IComponent<BalanceService>
{
    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class AksPayload
    {
    }
}
