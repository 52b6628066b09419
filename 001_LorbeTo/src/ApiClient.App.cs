using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The live list of the app's wallets (GetWalletsRequest on the API context).</summary>
    public static ValueTask<IReadOnlyObservableCollection<Wallet>> GetWalletsAsync(this ApiContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.Invoke<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>(new GetWalletsRequest(), metadata, cancellationToken);

    /// <summary>Removes a wallet and its data; null when it was not in the list (WalletSyncRequest on the API context).</summary>
    public static ValueTask<Wallet?> RemoveWalletAsync(ApiContext context, Wallet wallet, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        context.Invoke<ApiContext, WalletSyncRequest, ValueTask<Wallet?>>(new WalletSyncRequest(wallet), metadata, cancellationToken);

    /// <summary>Shows an alert; null when nothing presents alerts (ShowAlertRequest on the application).</summary>
    public static ValueTask<bool?> ShowAlertAsync(IDordelixApplication application, LocalizedString title, LocalizedString message, PopupPresenterSuppression suppression,
        bool isCancelable, Icon2? icon, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowAlertRequest, ValueTask<bool?>>(new ShowAlertRequest(title, message, suppression, isCancelable, icon), metadata,
            cancellationToken);

    /// <summary>Offers a retry; true when the user chose it, null when nothing presents prompts (ShowRetryRequest on the application).</summary>
    public static ValueTask<bool?> ShowRetryAsync(IDordelixApplication application, LocalizedString title, LocalizedString message, LocalizedString retryText,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowRetryRequest, ValueTask<bool?>>(new ShowRetryRequest(title, message, retryText), metadata, cancellationToken);
}
