using VelvoTix.Api.Interfaces;
using VelvoTix.Navigation;

namespace VelvoTix.Navigation.Interfaces;

/// <summary>
/// Marks a request that closes something; the dispatcher answers with the navigations it started.
/// </summary>
public interface ICloseNavigationApiRequest : IHasNavigationTarget
{
}

public interface ICloseNavigationApiRequest<TRequest> : ICloseNavigationApiRequest, IPooledListApiRequest<INavigationDispatcher, TRequest, NavigationResult>
    where TRequest : ICloseNavigationApiRequest<TRequest>
{
}
