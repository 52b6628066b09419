/*
 * Void request to the navigation dispatcher that carries a single navigation context. The
 * constructor rejects a null context through Should.NotBeNull, so NavigationContext is never null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation.Api;

public readonly struct OnNavigatedRequest : IVoidApiRequest<INavigationDispatcher, OnNavigatedRequest>, IHasNavigationContext
{
    public OnNavigatedRequest(INavigationContext navigationContext)
    {
        Should.NotBeNull(navigationContext);
        NavigationContext = navigationContext;
    }

    public INavigationContext NavigationContext { get; }
}
