/*
 * Tracks the views whose view model is the attached shell. OnAttached registers this section as a
 * view manager component and then adds the views already bound to that shell. After that,
 * lifecycle requests add a view when it reaches Initializing and remove it on Clearing. OnDetached
 * unregisters and empties the set.
 */
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.CompositeUI.Sections;

public sealed class ViewsAwareSection : RootSectionBase, IViewsAwareSection,
    VelvoTix.Api.Interfaces.IApiHandlerComponent<IViewManager, OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>, Unit>
{
    private readonly ObservableSet<IView> _views = new(ReferenceEqualityComparer.Instance);
    private IShell? _shell;

    public IReadOnlyObservableCollection<IView> Views => _views;

    public Unit TryInvoke(OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo> request, IViewManager target, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // The shell is read once into a local, so a concurrent detach can't null it between the
        // checks.
        var shell = _shell;
        // Requests for other view models, and any that arrive while unattached, are ignored.
        if (shell is not null && request.Target.TryGet(out IView? view) && view.ViewModel == shell)
        {
            if (request.LifecycleState == ViewLifecycleState.Initializing)
                _views.Add(view);
            else if (request.LifecycleState == ViewLifecycleState.Clearing)
                _views.Remove(view);
        }

        return default;
    }

    public void OnAttached(IShell shell)
    {
        // Attaching twice without a detach throws.
        if (_shell is not null)
            ExceptionManager.ThrowObjectInitialized(this);
        _shell = shell;
        // Registering before the scan means a view that initializes during the scan is still
        // reported.
        IDordelixService<IViewManager>.Instance.AddComponent(this);

        foreach (var view in IDordelixService<IViewManager>.Instance.GetViewsByViewModel(_shell).GetDisposableEnumerator())
            _views.Add(view);
    }

    public void OnDetached(IShell shell)
    {
        IDordelixService<IViewManager>.Instance.RemoveComponent(this);
        _shell = null;
        // Unregistering first stops further lifecycle requests from refilling the set.
        _views.Clear();
    }

    public void Dispose() => _views.Dispose();
}
