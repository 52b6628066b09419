using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Asks the view manager to release a view.
/// </summary>
public readonly struct CleanupViewRequest : IBoolAsyncApiRequest<IViewManager, CleanupViewRequest>
{
    public CleanupViewRequest(IView view)
    {
        Should.NotBeNull(view, nameof(view));
        View = view;
    }

    public IView View { get; }
}
