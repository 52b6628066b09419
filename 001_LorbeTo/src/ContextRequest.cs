// The app's files also name ContextStatus HandleKind: one type under two names.
global using HandleKind = ContextStatus;
using VelvoTix.Api.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// Asks the serializer for the handle that a key object (Source) gives for a result status.
/// </summary>
internal sealed class ContextRequest : IApiRequest<ISerializer, ContextRequest, ApiHandle>
{
    public readonly object? Source;
    public readonly ContextStatus Status;

    public ContextRequest(object? source, ContextStatus status)
    {
        Source = source;
        Status = status;
    }
}

/// <summary>
/// The outcome that a ContextRequest converts.
/// </summary>
internal enum ContextStatus
{
    Success,
    Failed
}

internal static class ContextStatusExtensions
{
    public static bool IsFailed(this ContextStatus status) => status == ContextStatus.Failed;
}
