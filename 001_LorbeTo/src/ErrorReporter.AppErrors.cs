using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.Extensions;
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

    /// <summary>
    /// Show under the name the account verification (VerifyAccountHandler) calls it by.
    /// </summary>
    public static void Report(IReadOnlyMetadataContext? metadata, ErrorSeverity severity, string message) => Show(metadata, severity, message);

    /// <summary>
    /// Reports that the application gave no handle for a secret the security service holds: an
    /// error of the application, not shown to the user.
    /// </summary>
    public static void ReportMissingHandle() => Show(null, ErrorSeverity.Error, "The application gave no handle for the primary secret.");

    /// <summary>
    /// Reports an answer in a state the app does not expect (an exchange of a token in several
    /// transactions), as ReportMissingHandle does; the caller goes on.
    /// </summary>
    public static void ReportInvalidState() => Show(null, ErrorSeverity.Error, "The answer is in a state the app does not expect.");
}
