using System.Diagnostics;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Api;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Navigation;

/// <summary>
/// The navigation dispatcher's presenter of view models. A show request (ShowViewModel, a shell's)
/// takes the view model's first mapping (one the given view is of, when a view is given), asks the
/// view manager for its view and the view's presenter to show it (ShowRequest); a close request
/// asks the view's presenter to close it (CloseRequest) once the navigation may close. Each answers
/// at once with the navigations it started, which end as the views are shown and closed: a view's
/// navigation ends once the view is closed (ViewLifecycleState.Closed), asked to or by itself, and
/// the view is cleaned up after that. It also lists the open navigations.
/// </summary>
public sealed class ViewModelPresenter : IApiProviderComponent<INavigationDispatcher>, INavigationProvider,
    IApiHandlerComponent<IViewManager, OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>, Unit>
{
    private readonly List<Presented> _presented = new();

    public string Id => nameof(ViewModelPresenter);

    public bool IsRequestSupported(INavigationDispatcher owner, ComponentDescriptor descriptor) =>
        descriptor.RequestType == typeof(GetNavigationEntriesRequest) || typeof(IHasViewModel).IsAssignableFrom(descriptor.RequestType) &&
        (typeof(IShowNavigationApiRequest).IsAssignableFrom(descriptor.RequestType) || typeof(ICloseNavigationApiRequest).IsAssignableFrom(descriptor.RequestType));

    public TResponse TryInvoke<TRequest, TResponse>(TRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        where TRequest : IApiRequestBase<INavigationDispatcher, TRequest, TResponse>
    {
        if (request is GetNavigationEntriesRequest entries)
        {
            lock (_presented)
                return (TResponse)(object)new PooledReadOnlyList<INavigationEntry>(_presented.Select(p => p.Entry)
                    .Where(e => entries.Type == null || e.NavigationType == entries.Type).ToArray<INavigationEntry>());
        }

        var target = ((IHasNavigationTarget)request).Target;
        return (TResponse)(object)(request is ICloseNavigationApiRequest
            ? Close(owner, target, metadata)
            : Show(owner, target, (request as IHasView)?.View?.View, metadata));
    }

    public Unit TryInvoke(OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo> request, IViewManager owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        if (request.LifecycleState != ViewLifecycleState.Closed || !request.Target.TryGet<IView>(out var view))
            return default;
        Presented? presented;
        lock (_presented)
            presented = _presented.FirstOrDefault(p => p.View == view);
        if (presented != null)
            OnClosed(presented, presented.IsClosing ? presented.CloseContext : null, metadata);
        return default;
    }

    private PooledReadOnlyList<NavigationResult> Show(INavigationDispatcher dispatcher, object viewModel, object? view, IReadOnlyMetadataContext? metadata)
    {
        var viewManager = IDordelixService<IViewManager>.Instance;
        IViewMapping? mapping;
        using (var mappings = viewManager.GetViewMappingByViewModel(viewModel, metadata))
            mapping = mappings.FirstOrDefault(m => view == null || m.ViewType.IsInstanceOfType(view));
        if (mapping == null)
            return default;

        var navigationType = viewManager.TryGetViewNavigationType(mapping, viewModel, metadata) ?? NavigationType.Page;
        var presented = new Presented(dispatcher,
            new NavigationEntry(viewModel, this, Guid.NewGuid().ToString("N"), navigationType, Stopwatch.GetTimestamp(), metadata) { IsPending = true });
        lock (_presented)
            _presented.Add(presented);
        _ = ShowAsync(presented, viewManager, mapping, view, metadata);
        return new PooledReadOnlyList<NavigationResult>(new NavigationResult(presented.Entry.NavigationId, viewModel, this));
    }

    private async Task ShowAsync(Presented presented, IViewManager viewManager, IViewMapping mapping, object? view, IReadOnlyMetadataContext? metadata)
    {
        var dispatcher = presented.Dispatcher;
        var context = GetContext(presented, NavigationMode.New, metadata);
        try
        {
            if (await dispatcher.OnNavigatingAsync(context, metadata).ConfigureAwait(false))
            {
                presented.View = await viewManager.TryInvoke<IViewManager, InitializeViewRequest, ValueTask<IView?>>(
                    new InitializeViewRequest(mapping, view, presented.Entry.Target), metadata).ConfigureAwait(false);
                if (presented.View != null && await presented.View.TryInvoke<IView, ShowRequest, ValueTask<bool?>>(new ShowRequest(context), metadata).ConfigureAwait(false) == true)
                {
                    presented.Entry.IsPending = false;
                    dispatcher.OnNavigated(context, metadata);
                    return;
                }
            }

            Remove(presented, viewManager, metadata);
            dispatcher.OnNavigationCanceled(context, default, metadata);
        }
        catch (Exception e)
        {
            Remove(presented, viewManager, metadata);
            dispatcher.OnNavigationFailed(context, e, metadata);
        }
    }

    private PooledReadOnlyList<NavigationResult> Close(INavigationDispatcher dispatcher, object viewModel, IReadOnlyMetadataContext? metadata)
    {
        List<Presented> closing;
        lock (_presented)
        {
            closing = _presented.Where(p => p.Entry.Target == viewModel && !p.Entry.IsPending && !p.IsClosing).ToList();
            foreach (var presented in closing)
                presented.IsClosing = true;
        }

        foreach (var presented in closing)
            _ = CloseAsync(presented, metadata);
        return new PooledReadOnlyList<NavigationResult>(closing.Select(p => new NavigationResult(p.Entry.NavigationId, viewModel, this)).ToArray());
    }

    private async Task CloseAsync(Presented presented, IReadOnlyMetadataContext? metadata)
    {
        var context = presented.CloseContext = GetContext(presented, NavigationMode.Close, metadata);
        try
        {
            // A refused close leaves the view shown; an accepted one ends once the view is closed.
            if (await presented.Dispatcher.OnNavigatingAsync(context, metadata).ConfigureAwait(false) &&
                await presented.View!.TryInvoke<IView, CloseRequest, ValueTask<bool?>>(new CloseRequest(context), metadata).ConfigureAwait(false) == true)
                return;

            presented.IsClosing = false;
            presented.Dispatcher.OnNavigationCanceled(context, default, metadata);
        }
        catch (Exception e)
        {
            presented.IsClosing = false;
            presented.Dispatcher.OnNavigationFailed(context, e, metadata);
        }
    }

    /// <summary>
    /// Ends the navigation of a view that closed, once, and cleans the view up; a view that closed
    /// by itself is closed without being asked.
    /// </summary>
    private void OnClosed(Presented presented, INavigationContext? context, IReadOnlyMetadataContext? metadata)
    {
        if (!Remove(presented, null, metadata))
            return;
        if (context == null)
        {
            context = GetContext(presented, NavigationMode.Close, metadata);
            presented.Dispatcher.OnNavigating(context, metadata);
        }

        presented.Dispatcher.OnNavigated(context, metadata);
        _ = IDordelixService<IViewManager>.Instance.CleanupViewAsync(presented.View!, metadata);
    }

    private bool Remove(Presented presented, IViewManager? viewManager, IReadOnlyMetadataContext? metadata)
    {
        lock (_presented)
        {
            if (!_presented.Remove(presented))
                return false;
        }

        if (viewManager != null && presented.View != null)
            _ = viewManager.CleanupViewAsync(presented.View, metadata);
        return true;
    }

    private INavigationContext GetContext(Presented presented, NavigationMode mode, IReadOnlyMetadataContext? metadata) =>
        presented.Dispatcher.GetNavigationContext(presented.Entry.Target, this, presented.Entry.NavigationId, presented.Entry.NavigationType, mode, metadata);

    private sealed class Presented(INavigationDispatcher dispatcher, NavigationEntry entry)
    {
        public INavigationDispatcher Dispatcher { get; } = dispatcher;

        public NavigationEntry Entry { get; } = entry;

        public IView? View { get; set; }

        public bool IsClosing { get; set; }

        public INavigationContext? CloseContext { get; set; }
    }
}
