using VelvoTix.Navigation.Interfaces;

namespace VelvoTix.Navigation;

/// <summary>
/// A navigation started by a show or close request: its id and target.
/// </summary>
public readonly struct NavigationResult
{
    public NavigationResult(string navigationId, object target, INavigationProvider? navigationProvider = null)
    {
        Should.NotBeNull(navigationId, nameof(navigationId));
        NavigationId = navigationId;
        Target = target;
        NavigationProvider = navigationProvider;
    }

    public string NavigationId { get; }

    public object Target { get; }

    public INavigationProvider? NavigationProvider { get; }
}
