internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether a wallet's addresses stay out of the app-wide chain info request: a wallet that is
    /// not loaded (locked) is not the user's open wallet.
    /// </summary>
    public static bool IsIgnored(Wallet wallet) => IsLocked(wallet);
}
