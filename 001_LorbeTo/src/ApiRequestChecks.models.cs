using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiRequestChecks
{
    /// <summary>Whether the wallet holds addresses only (watch-only), so it cannot sign.</summary>
    public static bool IsWatchOnly(Wallet wallet) => wallet.Metadata.Get(AppMetadataKeys.WatchOnly, false);

    /// <summary>The name the user gave the address, else defaultValue.</summary>
    public static string? GetNameOrDefault(Address address, string? defaultValue) =>
        address.Metadata.Get(AppMetadataKeys.AddressName, null) is { Length: > 0 } name ? name : defaultValue;

    /// <summary>The name the user gave the wallet, else defaultValue.</summary>
    public static string? GetNameOrDefault(Wallet wallet, string? defaultValue) =>
        wallet.Metadata.Get(AppMetadataKeys.WalletName, null) is { Length: > 0 } name ? name : defaultValue;

    /// <summary>The address the text stands for on the network (the first that parses), or null.</summary>
    public static async ValueTask<Address?> ResolveAddressAsync(ApiContext context, Network2 network, string address, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        using var addresses = await ApiClient.ParseAsync(context, address, network, default, null, default, metadata, cancellationToken).ConfigureAwait(false);
        return addresses.Count == 0 ? null : addresses[0];
    }
}
