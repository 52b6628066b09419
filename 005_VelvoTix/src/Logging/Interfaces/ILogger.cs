using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Logging.Interfaces;

/// <summary>
/// The application's log: its components decide which levels are written and where.
/// </summary>
public interface ILogger : IApiProvider<ILogger>, IComponentOwner<ILogger>
{
}
