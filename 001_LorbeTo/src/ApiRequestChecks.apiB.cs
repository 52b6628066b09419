/// <summary>
/// The checks of the wallet's address list.
/// </summary>
internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether the wallet is closed: once its removal from the app is committed, its components
    /// are detached, and a request still running for it gets nothing.
    /// </summary>
    public static bool IsLocked(Wallet wallet) => !wallet.HasComponents;
}
