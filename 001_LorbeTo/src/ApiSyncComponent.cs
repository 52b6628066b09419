using VelvoTix.Components.Interfaces;

/// <summary>
/// Component of the BalanceService service; AppConfigurationExtensions.ConfigureBalanceService adds
/// it there.
/// </summary>
internal sealed class ApiSyncComponent : IComponent<BalanceService>
{
    public ApiSyncComponent(int batchSize)
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BodyVariables
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class QueryVariables
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class RequestPayload
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class ResultVariables
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class VariablesContainer
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class Branch
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BwjPayload
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BwnPayload
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BxoPayload
    {
    }

    /// <summary>
    /// A body the API contexts (RequestJsonContext/ResultJsonContext) read or write for this
    /// component; their metadata in the first commit describes none of its members.
    /// </summary>
    internal sealed class BxqPayload
    {
    }
}
