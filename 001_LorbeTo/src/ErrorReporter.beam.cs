using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.Metadata.Interfaces;

internal static partial class ErrorReporter
{
    /// <summary>
    /// Shows a server's message to the user without stopping the caller: it goes to the
    /// application's error handling as a server error, whose message is meant for the user.
    /// </summary>
    public static void Show(IReadOnlyMetadataContext? metadata, ErrorSeverity severity, string message)
    {
        var error = new SuppressibleException(ClaimRequestKey.ServerError, message) { Severity = severity };
        // No section raised it, so the error is its own source.
        _ = IDordelixService<IDordelixApplication>.Instance.OnAppErrorAsync(error, error, null, null, metadata);
    }
}
