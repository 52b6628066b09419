using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Presents the application's alerts and retry prompts as the app's alert/confirm sheet
/// (ModalRequest), opened on the application like any section request.
/// </summary>
internal sealed class ModalAlertHandler : IApiHandlerComponent<IDordelixApplication, ShowAlertRequest, ValueTask<bool?>>,
    IApiHandlerComponent<IDordelixApplication, ShowRetryRequest, ValueTask<bool?>>
{
    public async ValueTask<bool?> TryInvoke(ShowAlertRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // An alert answers true once its sheet was closed, whatever closed it.
        await ((ISectionApiRequest<bool>)ModalRequest.Create(request.Title, default, request.Message)).OpenAsync(owner, metadata, cancellationToken).ConfigureAwait(false);
        return true;
    }

    public async ValueTask<bool?> TryInvoke(ShowRetryRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The retry text is the confirming button; a sheet closed without confirming answers false.
        var sheet = ModalRequest.CreateWithPresentation(request.Title, default, request.Message, PresentationKind.Modal, request.RetryText);
        return (await ((ISectionApiRequest<bool>)sheet).OpenAsync(owner, metadata, cancellationToken).ConfigureAwait(false)).GetValueOrDefault();
    }
}
