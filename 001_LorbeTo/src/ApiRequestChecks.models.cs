using VelvoTix.Extensions;

internal static partial class ApiRequestChecks
{
    /// <summary>Whether the wallet holds addresses only (watch-only), so it cannot sign.</summary>
    public static bool IsWatchOnly(Wallet wallet) => wallet.Metadata.Get(AppMetadataKeys.WatchOnly, false);
}
