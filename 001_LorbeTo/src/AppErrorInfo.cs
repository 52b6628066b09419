using LorbeTo.Localization;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// An application error with the text shown to the user. It is handled at most once: by the
/// error handler's alert, or by a cancel; an error whose source section listens for errors itself
/// is never handled here.
/// </summary>
internal sealed class AppErrorInfo : VelvoTix.CompositeUI.App.AppErrorInfo
{
    private int _handled;
    private bool _suppressAppErrorsListener;

    public AppErrorInfo(LocalizedString message, object source, Exception exception, string? actionId, IAppErrorRetryHandler? retryHandler)
        : base(source, exception, actionId, retryHandler, false)
    {
        Message = message;
    }

    public LocalizedString Message { get; }

    public void SetSuppressAppErrorsListener(bool value) => _suppressAppErrorsListener = value;

    /// <summary>
    /// True for the first caller that takes the error; false once it was taken or when its
    /// source shows its errors itself.
    /// </summary>
    public bool TryHandle() => !_suppressAppErrorsListener && Interlocked.Exchange(ref _handled, 1) == 0;
}
