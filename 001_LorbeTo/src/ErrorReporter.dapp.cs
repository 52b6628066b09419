using VelvoTix.CompositeUI;
using VelvoTix.Metadata.Interfaces;

internal static partial class ErrorReporter
{
    /// <summary>
    /// Show under the name the account verification (VerifyAccountHandler) calls it by.
    /// </summary>
    public static void Report(IReadOnlyMetadataContext? metadata, ErrorSeverity severity, string message) => Show(metadata, severity, message);
}
