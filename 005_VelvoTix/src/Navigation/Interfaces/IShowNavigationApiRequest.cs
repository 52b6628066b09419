using VelvoTix.Api.Interfaces;
using VelvoTix.Navigation;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// Marks a request that shows something; the dispatcher answers with the navigations it started.
/// </summary>
public interface IShowNavigationApiRequest : IHasNavigationTarget
{
}

public interface IShowNavigationApiRequest<TRequest> : IShowNavigationApiRequest, IPooledListApiRequest<INavigationDispatcher, TRequest, NavigationResult>
    where TRequest : IShowNavigationApiRequest<TRequest>
{
}
