using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Presents the application's alerts, retry and confirm prompts and notices as the app's
/// alert/confirm sheet (ModalRequest), opened on the application like any section request, and
/// gives that sheet its sections.
/// </summary>
internal sealed class ModalAlertHandler : IApiHandlerComponent<IDordelixApplication, ShowAlertRequest, ValueTask<bool?>>,
    IApiHandlerComponent<IDordelixApplication, ShowRetryRequest, ValueTask<bool?>>,
    IApiHandlerComponent<IDordelixApplication, ShowConfirmRequest, ValueTask<bool?>>,
    IApiHandlerComponent<IDordelixApplication, ShowNoticeRequest, ValueTask<bool?>>,
    IApiHandlerComponent<IDordelixApplication, GetSectionsRequest<ModalRequest>, IAsyncEnumerator<object?>>
{
    public async ValueTask<bool?> TryInvoke(ShowAlertRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // An alert answers true once its sheet was closed, whatever closed it.
        var sheet = ModalRequest.Create(request.Title, default, request.Message);
        sheet.SetIcon(request.Icon.GetValueOrDefault());
        await OpenAsync(sheet, owner, metadata, cancellationToken).ConfigureAwait(false);
        return true;
    }

    public async ValueTask<bool?> TryInvoke(ShowRetryRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The retry text is the confirming button; a sheet closed without confirming answers false.
        var sheet = ModalRequest.CreateWithPresentation(request.Title, default, request.Message, PresentationKind.Modal, request.RetryText);
        return await OpenAsync(sheet, owner, metadata, cancellationToken).ConfigureAwait(false);
    }

    public async ValueTask<bool?> TryInvoke(ShowConfirmRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The cancelling text is the sheet's secondary text: with one the sheet offers both buttons,
        // without one only the confirming button, and closing it refuses.
        var sheet = ModalRequest.CreateWithPresentation(request.Title, request.CancelText, request.Message,
            request.CancelText.IsEmpty ? PresentationKind.Positive : PresentationKind.PositiveCancel, request.ConfirmText);
        return await OpenAsync(sheet, owner, metadata, cancellationToken).ConfigureAwait(false);
    }

    public async ValueTask<bool?> TryInvoke(ShowNoticeRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // A notice is an info sheet of its message and icon; it answers true once closed.
        var sheet = ModalRequest.CreateSheet(default, default, request.Message);
        sheet.SetIcon(request.Icon);
        await OpenAsync(sheet, owner, metadata, cancellationToken).ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// The sheet's sections: its result, its title, description and icon, its confirming button
    /// and, where its presentation has one, its cancelling button. A button sets the result and
    /// closes the sheet, as SelectableSection does; a sheet closed otherwise has no result.
    /// </summary>
    public async IAsyncEnumerator<object?> TryInvoke(GetSectionsRequest<ModalRequest> request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        var sheet = request.Request;
        var result = sheet.GetResultSection();
        yield return result;
        yield return new ModalSection(sheet.GetTitle(), sheet.GetDescription(), sheet.GetIcon());
        yield return Button(sheet.GetConfirmText(), true);
        if (sheet.GetPresentation() == PresentationKind.PositiveCancel)
            yield return Button(sheet.GetSecondaryText(), false);

        TitledItem Button(LocalizedString text, bool answer)
        {
            var command = CompositeCommand.Create(this, commandMetadata =>
            {
                result.Result = answer;
                request.Shell.TryClose(commandMetadata);
            }).ToCommand();
            command.DisposeWith(request.Scope);
            return new TitledItem { Title = text, Command = command };
        }
    }

    private static async ValueTask<bool> OpenAsync(ModalRequest sheet, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        (await ((ISectionApiRequest<bool>)sheet).OpenAsync(owner, metadata!, cancellationToken).ConfigureAwait(false)).GetValueOrDefault();
}
