using VelvoTix.Extensions;

internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether a wallet's addresses stay out of the app-wide chain info request: a wallet the user
    /// hid is left out.
    /// </summary>
    public static bool IsIgnored(Wallet wallet) => IsHidden(wallet);

    /// <summary>Whether the user hid the address (the same Hidden mark as a wallet's, in the address's metadata).</summary>
    public static bool IsHidden(Address address) => address.Metadata.Get(AppMetadataKeys.Hidden, false);
}
