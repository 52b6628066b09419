/// <summary>
/// JSON-RPC error codes of server answers.
/// </summary>
internal static partial class ClaimRequestKey
{
    /// <summary>A server error; its message is meant for the user.</summary>
    public const int ServerError = -32000;

    /// <summary>Invalid method parameters; its message is meant for the user.</summary>
    public const int InvalidParams = -32602;

    /// <summary>An error a balances job reports for a chain; its message is meant for the user.</summary>
    public const int ApiError = ServerError;

    /// <summary>An error a collectible balances job reports for a chain; its message is meant for the user.</summary>
    public const int RetryData = ServerError;
}
