using LorbeTo.Localization;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// An application error with the text shown to the user. The error handler takes it, to show it
/// and later to cancel it for a retry; an error whose source section listens for errors itself is
/// never handled here.
/// </summary>
internal sealed class AppErrorInfo : VelvoTix.CompositeUI.App.AppErrorInfo
{
    private bool _suppressAppErrorsListener;

    public AppErrorInfo(LocalizedString message, object source, Exception exception, string? actionId, IAppErrorRetryHandler? retryHandler)
        : base(source, exception, actionId, retryHandler, false)
    {
        Message = message;
    }

    public LocalizedString Message { get; }

    public void SetSuppressAppErrorsListener(bool value) => _suppressAppErrorsListener = value;

    /// <summary>
    /// False when its source shows its errors itself. A retry that cancels the error it showed
    /// takes it again, so this is no once-only flag; the retry itself runs once (RetryAsync).
    /// </summary>
    public bool TryHandle() => !_suppressAppErrorsListener;
}
