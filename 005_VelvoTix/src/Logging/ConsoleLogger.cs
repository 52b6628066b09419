using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Logging.Api;
using VelvoTix.Logging.Enums;
using VelvoTix.Logging.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Logging;

/// <summary>
/// Writes the entries of the log at or above MinLevel to the console.
/// </summary>
public sealed class ConsoleLogger : IApiHandlerComponent<ILogger, IsLogEnabledRequest, bool?>, IApiHandlerComponent<ILogger, LogRequest, Unit>
{
    public ConsoleLogger(LogLevel? minLevel = null)
    {
        MinLevel = minLevel ?? LogLevel.Trace;
    }

    public LogLevel MinLevel { get; }

    public bool? TryInvoke(IsLogEnabledRequest request, ILogger owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        request.Level.Value >= MinLevel.Value;

    public Unit TryInvoke(LogRequest request, ILogger owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.Level.Value < MinLevel.Value)
            return default;
        Console.WriteLine(request.Exception == null ? $"{request.Level.Name}: {request.Message}" : $"{request.Level.Name}: {request.Message} {request.Exception}");
        return default;
    }
}
