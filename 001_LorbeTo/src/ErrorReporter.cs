using System;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Reports requests that a component cannot serve.
/// </summary>
internal static partial class ErrorReporter
{
    public static void ThrowNotSupported(object component, object request, IReadOnlyMetadataContext? metadata) =>
        throw new NotSupportedException($"{component.GetType().Name} does not support the request {request}.");
}
