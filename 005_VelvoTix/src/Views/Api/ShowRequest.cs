using VelvoTix.Api.Interfaces;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Asks the view's presenter to show it for the navigation; null when no presenter answers.
/// </summary>
public readonly struct ShowRequest : IBoolAsyncApiRequest<IView, ShowRequest>
{
    public ShowRequest(INavigationContext navigationContext)
    {
        Should.NotBeNull(navigationContext, nameof(navigationContext));
        NavigationContext = navigationContext;
    }

    public INavigationContext NavigationContext { get; }
}
