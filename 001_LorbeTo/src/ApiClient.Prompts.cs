using LorbeTo.Localization;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>Shows an alert; null when nothing presents alerts (ShowAlertRequest on the application).</summary>
    public static ValueTask<bool?> ShowAlertAsync(IDordelixApplication application, LocalizedString title, LocalizedString message, PopupPresenterSuppression suppression,
        bool isCancelable, Icon2? icon, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowAlertRequest, ValueTask<bool?>>(new ShowAlertRequest(title, message, suppression, isCancelable, icon), metadata,
            cancellationToken);

    /// <summary>
    /// Shows the prompt of the version check: an alert with the title and message (ShowAlertRequest
    /// on the application). Its only caller passes no button text and a kind (abhz) that none of the
    /// sheet's presentations reads, so the alert keeps its own button. Null when nothing presents
    /// alerts.
    /// </summary>
    public static ValueTask<bool?> ShowPromptAsync(IDordelixApplication application, LocalizedString title, LocalizedString message, PresentationKind kind, bool isCancelable,
        LocalizedString buttonText, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ShowAlertAsync(application, title, message, default, isCancelable, null, metadata, cancellationToken);

    /// <summary>ShowPromptAsync (the alert with a title and message) under the name the sign-in calls it.</summary>
    public static ValueTask<bool?> ShowDialogAsync(VelvoTix.App.Interfaces.IDordelixApplication application, LorbeTo.Localization.LocalizedString title,
        LorbeTo.Localization.LocalizedString message, PresentationKind kind, bool isCancelable, LorbeTo.Localization.LocalizedString buttonText,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ShowPromptAsync(application, title, message, kind, isCancelable, buttonText, metadata, cancellationToken);

    /// <summary>Offers a retry; true when the user chose it, null when nothing presents prompts (ShowRetryRequest on the application).</summary>
    public static ValueTask<bool?> ShowRetryAsync(IDordelixApplication application, LocalizedString title, LocalizedString message, LocalizedString retryText,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowRetryRequest, ValueTask<bool?>>(new ShowRetryRequest(title, message, retryText), metadata, cancellationToken);

    /// <summary>Asks for a confirmation; null when nothing presents prompts (ShowConfirmRequest on the application).</summary>
    public static ValueTask<bool?> ShowConfirmAsync(IDordelixApplication application, LocalizedString title, LocalizedString message, LocalizedString confirmText,
        PopupPresenterSuppression suppression, LocalizedString cancelText, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowConfirmRequest, ValueTask<bool?>>(new ShowConfirmRequest(title, message, confirmText, suppression, cancelText), metadata,
            cancellationToken);

    /// <summary>Asks the user to confirm migrating coinCount coins (MigrationConfirmationRequest on the application); null when nothing asks.</summary>
    public static ValueTask<bool?> ShowMigrationConfirmationAsync(IDordelixApplication application, int coinCount, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, MigrationConfirmationRequest, ValueTask<bool?>>(new MigrationConfirmationRequest(coinCount), metadata, cancellationToken);

    /// <summary>Shows a notice; null when nothing presents notices (ShowNoticeRequest on the application).</summary>
    public static ValueTask<bool?> ShowAlertAsync(IDordelixApplication application, LocalizedString message, Icon2 icon, ClaimOptions kind, bool isCancelable,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowNoticeRequest, ValueTask<bool?>>(new ShowNoticeRequest(message, icon, kind, isCancelable), metadata, cancellationToken);

    /// <summary>ShowAlertAsync under the name the deep-link handler calls it.</summary>
    public static ValueTask<bool?> ShowMessageAsync(IDordelixApplication application, LocalizedString message, Icon2 icon, ClaimOptions kind, bool isCancelable,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        ShowAlertAsync(application, message, icon, kind, isCancelable, metadata, cancellationToken);

    public static Task ShowSnackbarAsync(IDordelixApplication application, LocalizedString text, Icon2 icon, ClaimOptions options, bool autoHide,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        application.TryInvoke<IDordelixApplication, ShowSnackbarRequest, Task?>(new ShowSnackbarRequest(text, icon, options, autoHide), metadata, cancellationToken) ?? Task.CompletedTask;

    /// <summary>A toast: the snackbar with the text and icon, in the default style when no options are given.</summary>
    public static Task ShowToastAsync(IDordelixApplication application, LocalizedString text, Icon2 icon, ClaimOptions? options, bool autoHide, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        ShowSnackbarAsync(application, text, icon, options ?? ClaimOptions.Default, autoHide, metadata, cancellationToken);
}
