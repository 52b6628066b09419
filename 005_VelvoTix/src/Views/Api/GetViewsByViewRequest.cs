using VelvoTix.Api.Interfaces;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views.Api;

/// <summary>
/// Lists the IViews of a platform view.
/// </summary>
public readonly struct GetViewsByViewRequest : IPooledListApiRequest<IViewManager, GetViewsByViewRequest, IView>, ISupportInvokeAllApiRequest<GetViewsByViewRequest>
{
    public GetViewsByViewRequest(object? view)
    {
        View = view;
    }

    public object? View { get; }
}
