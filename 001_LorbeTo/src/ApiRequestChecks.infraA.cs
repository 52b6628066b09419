using VelvoTix.Extensions;

internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether a wallet's addresses stay out of the app-wide chain info request: a wallet that is
    /// not loaded (locked) is not the user's open wallet.
    /// </summary>
    public static bool IsIgnored(Wallet wallet) => IsLocked(wallet);

    /// <summary>Whether the user hid the address (the same Hidden mark as a wallet's, in the address's metadata).</summary>
    public static bool IsHidden(Address address) => address.Metadata.Get(AppMetadataKeys.Hidden, false);
}
