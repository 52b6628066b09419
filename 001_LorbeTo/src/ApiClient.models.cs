using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>Asks for a confirmation; null when nothing presents prompts (ShowConfirmRequest on the application).</summary>
    public static ValueTask<bool?> ShowConfirmAsync(IDordelixApplication application, LocalizedString title, LocalizedString message, LocalizedString confirmText,
        PopupPresenterSuppression suppression, LocalizedString cancelText, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowConfirmRequest, ValueTask<bool?>>(new ShowConfirmRequest(title, message, confirmText, suppression, cancelText), metadata,
            cancellationToken);

    /// <summary>A toast: the snackbar with the text and icon, in the default style when no options are given.</summary>
    public static Task ShowToastAsync(IDordelixApplication application, LocalizedString text, Icon2 icon, ClaimOptions? options, bool autoHide, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        ShowSnackbarAsync(application, text, icon, options ?? ClaimOptions.Default, autoHide, metadata, cancellationToken);

    /// <summary>
    /// The first EVM address of the app's wallets (the user's Ethereum address), null when there is
    /// none; watch-only wallets count only when includeWatchOnly is set.
    /// </summary>
    public static async ValueTask<string?> GetEthAddress(IDordelixApplication application, bool includeWatchOnly, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var wallets = await GetWalletsAsync(IDordelixService<ApiContext>.Instance, metadata, cancellationToken).ConfigureAwait(false);
        foreach (var wallet in wallets.ToArray())
        {
            if (!includeWatchOnly && ApiRequestChecks.IsWatchOnly(wallet))
                continue;
            var addresses = await GetAddressesAsync(wallet, metadata, cancellationToken).ConfigureAwait(false);
            foreach (var address in addresses.ToArray())
            {
                if (ApiRequestChecks.IsEvmNetwork(((INetworkRequest)address).Network))
                    return address.Value;
            }
        }

        return null;
    }
}
