using VelvoTix.Extensions;

internal static partial class ApiRequestChecks
{
    /// <summary>Whether the user hid the wallet from the wallet list.</summary>
    public static bool IsHidden(Wallet wallet) => wallet.Metadata.Get(AppMetadataKeys.Hidden, false);

    /// <summary>Whether the assets of the address can be migrated: it is a legacy address (see IsLegacyAddress).</summary>
    public static bool CanMigrate(Address address) => IsLegacyAddress(address);
}
