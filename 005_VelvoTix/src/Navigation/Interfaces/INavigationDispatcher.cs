using VelvoTix.Api.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// Dispatches navigation requests and events to its components.
/// </summary>
public interface INavigationDispatcher : IApiProvider<INavigationDispatcher>, IComponentOwner<INavigationDispatcher>
{
}
