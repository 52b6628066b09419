using VelvoTix.Extensions;

internal static partial class ErrorReporter
{
    /// <summary>
    /// Reports that the application gave no handle for a secret the security service holds: an
    /// error of the application, not shown to the user.
    /// </summary>
    public static void ReportMissingHandle() => Show(null, ErrorSeverity.Error, "The application gave no handle for the primary secret.");
}
