using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views.Api;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Views;

/// <summary>
/// Joins a platform view to its view model for a mapping (the view manager's components hear it
/// Initializing), keeps the views it made, finds them by view model or platform view, and cleans
/// one up (Clearing) when it is let go.
/// </summary>
public sealed class ViewInitializer : IApiHandlerComponent<IViewManager, InitializeViewRequest, ValueTask<IView?>>,
    IApiHandlerComponent<IViewManager, GetViewsByViewModelRequest, PooledReadOnlyList<IView>>,
    IApiHandlerComponent<IViewManager, GetViewsByViewRequest, PooledReadOnlyList<IView>>,
    IApiHandlerComponent<IViewManager, CleanupViewRequest, ValueTask<bool?>>
{
    private readonly List<IView> _views = new();

    public ValueTask<IView?> TryInvoke(InitializeViewRequest request, IViewManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Without a platform view the platform's components make one first.
        if (request.View == null)
            return default;
        var view = new DordelixView(request.View, request.ViewModel);
        lock (_views)
            _views.Add(view);
        owner.OnLifecycleChanged(view, ViewLifecycleState.Initializing, metadata);
        return new ValueTask<IView?>(view);
    }

    public PooledReadOnlyList<IView> TryInvoke(GetViewsByViewModelRequest request, IViewManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        Find(view => view.ViewModel == request.ViewModel);

    public PooledReadOnlyList<IView> TryInvoke(GetViewsByViewRequest request, IViewManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        Find(view => view == request.View || view.Target == request.View);

    public ValueTask<bool?> TryInvoke(CleanupViewRequest request, IViewManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        bool removed;
        lock (_views)
            removed = _views.Remove(request.View);
        if (!removed)
            return default;
        owner.OnLifecycleChanged(request.View, ViewLifecycleState.Clearing, metadata);
        return new ValueTask<bool?>(true);
    }

    private PooledReadOnlyList<IView> Find(Func<IView, bool> match)
    {
        lock (_views)
        {
            var views = _views.Where(match).ToArray();
            return views.Length == 0 ? default : new PooledReadOnlyList<IView>(views);
        }
    }
}
