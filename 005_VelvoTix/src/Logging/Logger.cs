using VelvoTix.Api;
using VelvoTix.Logging.Interfaces;

namespace VelvoTix.Logging;

/// <summary>
/// The default log; what it writes is up to its components.
/// </summary>
public sealed class Logger : ApiProviderBase<ILogger>, ILogger
{
}
