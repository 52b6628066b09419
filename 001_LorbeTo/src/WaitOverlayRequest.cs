using System;
using System.Threading;
using LorbeTo.Localization;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;

#pragma warning disable GERR005, GMMM009
/// <summary>
/// Modal bottom-sheet "please wait" overlay. Disposing it hides the overlay and either cancels or
/// disposes its token source.
/// </summary>
internal sealed class WaitOverlayRequest : ISectionApiRequest<WaitOverlayRequest, Unit>, IBottomSheetRequest, IModalSectionRequest, IDisposable
{
    private WaitOverlayRequest(LocalizedString text, CancellationTokenSource? cancellationTokenSource, bool isInitial)
    {
        cancellationSource = cancellationTokenSource;
        // With no text supplied, the default loading message is shown.
        message = text.GetValueOrDefault(I18n.PleaseWaitLoading);
        cancelOnDispose = isInitial;
    }

    private readonly CancellationTokenSource? cancellationSource;
    private readonly bool cancelOnDispose;
    private readonly LocalizedString message;
    private IDisposable overlayHandle = null!;

    /// <summary>
    /// Gets the token that can be monitored to observe cancellation requests.
    /// </summary>
    public CancellationToken GetCancellationToken()
    {
        return CancellationSource?.Token ?? default;
    }

    /// <summary>
    ///     Gets the cancellation token source if present.
    /// </summary>
    public CancellationTokenSource? CancellationSource
    {
        get { return cancellationSource; }
    }

    /// <summary>
    ///     Gets the message displayed on the overlay.
    /// </summary>
    public LocalizedString GetMessage()
    {
        return message;
    }

    /// <summary>
    ///     Gets a value indicating whether the overlay is canceled.
    /// </summary>
    public bool IsCancelled()
    {
        return CancellationSource is { IsCancellationRequested: true };
    }

    /// <summary>
    ///     Gets a value indicating whether the section is a bottom sheet.
    /// </summary>
    public bool IsBottomSheet
    {
        get { return true; }
    }

    /// <summary>
    ///     Gets a value indicating whether the section is modal or not.
    /// </summary>
    public bool IsModal
    {
        get { return true; }
    }

    /// <summary>
    /// The caller's token is replaced with the linked token, so the caller's work stops when the
    /// overlay is cancelled as well as when the original token is.
    /// </summary>
    public static IDisposable ShowLinked(ref CancellationToken cancellationToken, LocalizedString text, int viewMappingId, bool cancellable)
    {
        var apiRequest = new WaitOverlayRequest(text, CancellationTokenSource.CreateLinkedTokenSource(cancellationToken), cancellable);
        apiRequest.overlayHandle = IDordelixService<IDordelixApplication>.Instance.ShowOverlay(apiRequest, viewMappingId, null, apiRequest.GetCancellationToken());
        // The linked source is always created here, so the null-forgiving access holds.
        cancellationToken = apiRequest.CancellationSource!.Token;
        return apiRequest;
    }

    /// <summary>
    /// This overlay has no token source of its own, so it cannot be cancelled through this object
    /// and disposing it only hides the overlay.
    /// </summary>
    public static IDisposable Show(LocalizedString text, int viewMappingId, CancellationToken cancellationToken)
    {
        var apiRequest = new WaitOverlayRequest(text, null, false);
        apiRequest.overlayHandle = IDordelixService<IDordelixApplication>.Instance.ShowOverlay(apiRequest, viewMappingId, null, cancellationToken);
        return apiRequest;
    }

    public void CancelSafe()
    {
        CancellationSource.SafeCancel();
    }

    public void Dispose()
    {
        // When cancelOnDispose is set, closing the overlay cancels linked work. Otherwise the
        // source is only disposed, with no cancellation signal.
        if (cancelOnDispose)
            CancellationSource.SafeCancel();
        else
            cancellationSource?.Dispose();

        overlayHandle.Dispose();
    }
}
#pragma warning restore GERR005, GMMM009
