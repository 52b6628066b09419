using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Logging.Api;
using VelvoTix.Logging.Enums;
using VelvoTix.Logging.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Logging;

/// <summary>
/// Writes entries of one level to a log; logger.Info() and the like give one only when that level
/// is written.
/// </summary>
public sealed class LoggerWriter
{
    public LoggerWriter(ILogger logger, LogLevel level)
    {
        Logger = logger;
        Level = level;
    }

    public ILogger Logger { get; }

    public LogLevel Level { get; }

    public void Log(string message, Exception? exception = null, IReadOnlyMetadataContext? metadata = null) =>
        Logger.TryInvoke<ILogger, LogRequest, Unit>(new LogRequest(Level, message, exception), metadata);
}
