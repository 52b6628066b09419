/*
 * Void request to the navigation dispatcher that carries one navigation context. The constructor
 * checks that context for null before storing it, so NavigationContext is never null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

public readonly struct OnNavigatingRequest : IVoidApiRequest<INavigationDispatcher, OnNavigatingRequest>, IHasNavigationContext
{
    public OnNavigatingRequest(INavigationContext navigationContext)
    {
        Should.NotBeNull(navigationContext);
        NavigationContext = navigationContext;
    }

    public INavigationContext NavigationContext { get; }
}
