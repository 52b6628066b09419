using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Lists the mappings of the view.
/// </summary>
public readonly struct GetViewMappingByViewRequest : IPooledListApiRequest<IViewManager, GetViewMappingByViewRequest, IViewMapping>
{
    public GetViewMappingByViewRequest(object view)
    {
        Should.NotBeNull(view, nameof(view));
        View = view;
    }

    public object View { get; }
}
