using VelvoTix.Api;
using VelvoTix.Observation.Interfaces;

namespace VelvoTix.Observation;

/// <summary>
/// All behaviour comes from the components registered with it.
/// </summary>
public sealed class ObservationManager : ApiProviderBase<IObservationManager>, IObservationManager
{
}
