using VelvoTix.Api.Interfaces;
using VelvoTix.Logging.Enums;
using VelvoTix.Logging.Interfaces;

namespace VelvoTix.Logging.Api;

public readonly struct IsLogEnabledRequest : IBoolApiRequest<ILogger, IsLogEnabledRequest>
{
    public IsLogEnabledRequest(LogLevel level)
    {
        Level = level;
    }

    public LogLevel Level { get; }
}
