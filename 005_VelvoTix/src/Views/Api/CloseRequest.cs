using VelvoTix.Api.Interfaces;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Asks the view's presenter to close it for the navigation; null when no presenter answers.
/// </summary>
public readonly struct CloseRequest : IBoolAsyncApiRequest<IView, CloseRequest>
{
    public CloseRequest(INavigationContext navigationContext)
    {
        Should.NotBeNull(navigationContext, nameof(navigationContext));
        NavigationContext = navigationContext;
    }

    public INavigationContext NavigationContext { get; }
}
