using System.Collections.Concurrent;
using VelvoTix.Android.Native.Interfaces.Views;
using VelvoTix.Android.Native.Views;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Api;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Android.Views;

/// <summary>
/// Presents activities. The view of an activity mapping is made by asking Android to start the
/// activity (its request id goes with it) and joining the activity created for that start while
/// Android creates it, before its content is set and it resumes; an activity view is shown once
/// Android created it, and closed by finishing it.
/// </summary>
public sealed class ActivityViewPresenter : IViewPresenter, IApiHandlerComponent<IViewManager, InitializeViewRequest, ValueTask<IView?>>,
    IApiHandlerComponent<IViewManager, OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>, Unit>,
    IApiHandlerComponent<IView, ShowRequest, ValueTask<bool?>>, IApiHandlerComponent<IView, CloseRequest, ValueTask<bool?>>
{
    private readonly ConcurrentDictionary<int, Start> _starts = new();
    private int _lastRequestId;

    public async ValueTask<IView?> TryInvoke(InitializeViewRequest request, IViewManager owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (request.View != null || request.Mapping is not ResourceViewMapping mapping || !typeof(IActivityView).IsAssignableFrom(mapping.ViewType))
            return null;
        var requestId = Interlocked.Increment(ref _lastRequestId);
        var start = new Start(owner, request, metadata);
        _starts[requestId] = start;
        var activityType = ViewDordelixExtensions.TryGetClassByLayoutId(mapping.ResourceId, true, mapping.Metadata!);
        if (!ActivityDordelixExtensions.StartActivity(null, activityType, requestId, "", 0, 0, null))
        {
            _starts.TryRemove(requestId, out _);
            return null;
        }

        return await start.View.Task.WaitAsync(cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Joins an activity Android created to the start that asked for it, there and then, so that its
    /// content is given the view model; false when no start asked for it.
    /// </summary>
    public bool OnCreated(IActivityView activity)
    {
        var requestId = ActivityDordelixExtensions.GetRequestId(activity);
        if (!_starts.TryRemove(requestId, out var start))
            return false;
        Join(start, start.Owner.TryInvoke<IViewManager, InitializeViewRequest, ValueTask<IView?>>(
            new InitializeViewRequest(start.Request.Mapping, activity, start.Request.ViewModel), start.Metadata));
        return true;
    }

    private static async void Join(Start start, ValueTask<IView?> view)
    {
        try
        {
            start.View.TrySetResult(await view.ConfigureAwait(false));
        }
        catch (Exception e)
        {
            start.View.TrySetException(e);
        }
    }

    public Unit TryInvoke(OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo> request, IViewManager owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (request.LifecycleState == ViewLifecycleState.Initializing && request.Target.TryGet<IView>(out var view) && view.Target is IActivityView && !view.HasPresenter())
            view.AddComponent(this);
        return default;
    }

    public ValueTask<bool?> TryInvoke(ShowRequest request, IView view, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(view.Target is IActivityView ? true : null);

    private sealed record Start(IViewManager Owner, InitializeViewRequest Request, IReadOnlyMetadataContext? Metadata)
    {
        public TaskCompletionSource<IView?> View { get; } = new();
    }

    public ValueTask<bool?> TryInvoke(CloseRequest request, IView view, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (!view.TryGet<IActivityView>(out var activity))
            return default;
        activity.Finish();
        return new ValueTask<bool?>(true);
    }
}
