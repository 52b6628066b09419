using VelvoTix.Api.Interfaces;
using VelvoTix.Logging.Enums;
using VelvoTix.Logging.Interfaces;

namespace VelvoTix.Logging.Api;

/// <summary>
/// One entry of the log; every component that writes the log gets it.
/// </summary>
public readonly struct LogRequest : IVoidApiRequest<ILogger, LogRequest>
{
    public LogRequest(LogLevel level, string message, Exception? exception)
    {
        Level = level;
        Message = message;
        Exception = exception;
    }

    public LogLevel Level { get; }

    public string Message { get; }

    public Exception? Exception { get; }
}
