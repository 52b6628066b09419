using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiRequestChecks
{
    /// <summary>
    /// Whether the wallet is closed: once its removal from the app is committed, its components
    /// are detached, and a request still running for it gets nothing.
    /// </summary>
    public static bool IsLocked(Wallet wallet) => !wallet.HasComponents;

    /// <summary>Whether the wallet holds addresses only (watch-only), so it cannot sign.</summary>
    public static bool IsWatchOnly(Wallet wallet) => wallet.Metadata.Get(AppMetadataKeys.WatchOnly, false);

    /// <summary>The name the user gave the wallet, else defaultValue.</summary>
    public static string? GetNameOrDefault(Wallet wallet, string? defaultValue) =>
        wallet.Metadata.Get(AppMetadataKeys.WalletName, null) is { Length: > 0 } name ? name : defaultValue;

    /// <summary>Whether the user hid the wallet from the wallet list.</summary>
    public static bool IsHidden(Wallet wallet) => wallet.Metadata.Get(AppMetadataKeys.Hidden, false);

    /// <summary>
    /// Whether a wallet's addresses stay out of the app-wide chain info request: a wallet the user
    /// hid is left out.
    /// </summary>
    public static bool IsIgnored(Wallet wallet) => IsHidden(wallet);

    /// <summary>
    /// The wallet that holds the address, among the wallets and addresses the app has loaded so far
    /// (GetWalletsRequest on the API context, GetAddressesRequest on each wallet); null when none
    /// does or nothing is loaded yet.
    /// </summary>
    public static Wallet? GetWallet(Address address)
    {
        var context = VelvoTix.Common.Interfaces.IDordelixService<ApiContext>.Optional;
        if (context == null)
            return null;
        var wallets = context.TryInvoke<ApiContext, GetWalletsRequest, ValueTask<VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<Wallet>>>(new GetWalletsRequest(), null,
            default);
        if (!wallets.IsCompletedSuccessfully || wallets.Result == null)
            return null;
        foreach (var wallet in wallets.Result.ToArray())
        {
            var addresses = wallet.TryInvoke<Wallet, GetAddressesRequest, ValueTask<VelvoTix.Collections.Interfaces.IReadOnlyObservableCollection<Address>>>(new GetAddressesRequest(),
                null, default);
            if (addresses.IsCompletedSuccessfully && addresses.Result != null && addresses.Result.Contains(address))
                return wallet;
        }

        return null;
    }

    /// <summary>The wallet that holds the address (GetWallet); an address of no loaded wallet is refused.</summary>
    public static Wallet FindWallet(Address address) =>
        GetWallet(address) ?? throw new ArgumentException("The address belongs to no loaded wallet.", nameof(address));

    /// <summary>Whether the confirmation request carries a wallet code.</summary>
    public static bool HasWalletCode(WalletConfirmationRequest request) => !string.IsNullOrEmpty(request.WalletCode);

    /// <summary>Whether the confirmation request carries a confirmation code.</summary>
    public static bool HasConfirmationCode(WalletConfirmationRequest request) => !string.IsNullOrEmpty(request.ConfirmationCode);
}
