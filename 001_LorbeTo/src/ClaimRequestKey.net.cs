internal static partial class ClaimRequestKey
{
    /// <summary>An error a balances job reports for a chain; its message is meant for the user.</summary>
    public const int ApiError = ServerError;
}
