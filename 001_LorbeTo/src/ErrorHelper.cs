using VelvoTix.Metadata.Interfaces;

/// <summary>Reports what a component was asked and cannot do.</summary>
internal static class ErrorHelper
{
    /// <summary>Refuses the request: the source does not support it.</summary>
    public static void ReportNotSupported(object source, object request, IReadOnlyMetadataContext? metadata) =>
        throw new NotSupportedException($"{source} does not support {request}.");
}
