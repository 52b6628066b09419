/*
 * Request to show a view object directly. The same view, which must not be null, serves as both
 * the navigation target and the view information.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Navigation.Api;

public class ShowViewRequest : IShowNavigationApiRequest<ShowViewRequest>, IHasView
{
    private readonly object _view;

    public ShowViewRequest(object view)
    {
        Should.NotBeNull(view);
        _view = view;
    }

    /// <summary>
    /// A new RawViewInfo wrapping the stored view is created on every read.
    /// </summary>
    public RawViewInfo View => new(_view);

    object IHasNavigationTarget.Target => _view;

    /// <summary>
    /// The explicit IHasView member returns the public View as a nullable value.
    /// </summary>
    RawViewInfo? IHasView.View => View;
}
