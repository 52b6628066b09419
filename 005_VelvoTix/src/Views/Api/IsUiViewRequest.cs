using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Asks whether an object is a platform view.
/// </summary>
public readonly struct IsUiViewRequest : IBoolApiRequest<IViewManager, IsUiViewRequest>
{
    public IsUiViewRequest(object view)
    {
        Should.NotBeNull(view, nameof(view));
        View = view;
    }

    public object View { get; }
}
