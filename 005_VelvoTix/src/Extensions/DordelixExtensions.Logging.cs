using System.Text;
using VelvoTix.App;
using VelvoTix.Common.Interfaces;
using VelvoTix.Logging;
using VelvoTix.Logging.Enums;
using VelvoTix.Logging.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    public static LoggerWriter? Trace(this ILogger? logger) => logger.GetWriter(LogLevel.Trace);

    public static LoggerWriter? Debug(this ILogger? logger) => logger.GetWriter(LogLevel.Debug);

    public static LoggerWriter? Info(this ILogger? logger) => logger.GetWriter(LogLevel.Info);

    public static LoggerWriter? Warn(this ILogger? logger) => logger.GetWriter(LogLevel.Warning);

    public static LoggerWriter? Error(this ILogger? logger) => logger.GetWriter(LogLevel.Error);

    /// <summary>
    /// A log on the console for the application: the ILogger service with a console writer.
    /// </summary>
    public static DordelixApplicationConfiguration ConsoleLoggerConfiguration(this DordelixApplicationConfiguration configuration, LogLevel? minLevel = null)
    {
        var logger = IDordelixService<ILogger>.Optional;
        if (logger == null)
        {
            logger = new Logger();
            IDordelixService<ILogger>.Initialize(logger);
        }

        logger.Components.TryAdd(new ConsoleLogger(minLevel));
        return configuration;
    }

    /// <summary>
    /// The exception's messages, its inner ones included, one a line; with the stack traces when
    /// asked.
    /// </summary>
    public static string Flatten(this Exception exception, bool includeStackTrace)
    {
        var builder = new StringBuilder();
        for (var current = exception; current != null; current = current.InnerException)
        {
            builder.Append(current.GetType().Name).Append(": ").AppendLine(current.Message);
            if (includeStackTrace && current.StackTrace != null)
                builder.AppendLine(current.StackTrace);
        }

        return builder.ToString().TrimEnd();
    }

    private static LoggerWriter? GetWriter(this ILogger? logger, LogLevel level) => logger != null && logger.IsLogEnabled(level) ? new LoggerWriter(logger, level) : null;

    private static bool IsLogEnabled(this ILogger logger, LogLevel level) =>
        logger.TryInvoke<ILogger, VelvoTix.Logging.Api.IsLogEnabledRequest, bool?>(new VelvoTix.Logging.Api.IsLogEnabledRequest(level)) ?? false;
}
