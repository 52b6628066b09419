using VelvoTix.Api.Interfaces;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Asks the view to become the active one for the navigation.
/// </summary>
public readonly struct ActivateRequest : IBoolAsyncApiRequest<IView, ActivateRequest>
{
    public ActivateRequest(INavigationContext navigationContext)
    {
        Should.NotBeNull(navigationContext, nameof(navigationContext));
        NavigationContext = navigationContext;
    }

    public INavigationContext NavigationContext { get; }
}
