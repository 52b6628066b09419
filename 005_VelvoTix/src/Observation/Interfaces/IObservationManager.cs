using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Observation.Interfaces;

/// <summary>
/// Observes members and member paths; what it does comes from its components.
/// </summary>
public interface IObservationManager : IApiProvider<IObservationManager>, IComponentOwner<IObservationManager>
{
}
