/*
 * Asynchronous boolean request to the navigation dispatcher that carries a navigation context,
 * which must not be null. Unlike its sibling requests it is a class, and it also states its own
 * valid response.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

public class OnNavigatingAsyncRequest
    : IBoolAsyncApiRequest<INavigationDispatcher, OnNavigatingAsyncRequest>, IValidResponseAwareApiRequest<OnNavigatingAsyncRequest, bool?>, IHasNavigationContext
{
    public OnNavigatingAsyncRequest(INavigationContext navigationContext)
    {
        Should.NotBeNull(navigationContext);
        NavigationContext = navigationContext;
    }

    /// <summary>
    /// Reports false, as a bool?, as this request's valid response value through
    /// IValidResponseAwareApiRequest.
    /// </summary>
    public static bool? ValidResponse => false;

    public INavigationContext NavigationContext { get; }
}
