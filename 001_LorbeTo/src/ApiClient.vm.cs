using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>
    /// Asks the user to confirm with the app's confirm sheet (a ModalRequest of the Confirm kind);
    /// true when confirmed, false when cancelled, null when no section answered.
    /// </summary>
    public static async ValueTask<bool?> ShowConfirmAsync(IDordelixApplication application, LocalizedString title, LocalizedString message, LocalizedString confirmText,
        PopupPresenterSuppression suppression, Icon2? icon, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        ISectionApiRequest<bool> request = ModalRequest.CreateWithPresentation(title, default, message, PresentationKind.PositiveCancel, confirmText);
        var result = await request.OpenAsync(application, metadata!, cancellationToken).ConfigureAwait(false);
        return result.HasValue ? result.Value : null;
    }
}
