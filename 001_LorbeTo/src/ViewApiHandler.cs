/*
 * Handles Android view requests. When a view reaches the initializing lifecycle state, the handler
 * adds itself to that view, so later keyboard-hiding and layout-reset requests on the view reach
 * it. Those two requests switch to the main thread first and then act on the view's native object.
 * Items-source behavior queries always get the same default null result.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Api;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Native;
using VelvoTix.Android.Views.Api;

internal sealed class ViewApiHandler : IApiHandlerComponent<IViewManager, OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>, Unit>, IApiHandlerComponent<IView, HideKeyboardViewRequest, Task>,
    IApiHandlerComponent<IView, ResetLayoutViewRequest, Task>, IApiHandlerComponent<IViewManager, GetItemsSourceBehaviorViewRequest, Java.Lang.Object?>
{
    public ViewApiHandler()
    {
    }

    public Unit TryInvoke(OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo> request, IViewManager provider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only the Initializing state registers the handler; other states, and targets that do not
        // resolve to IView, are ignored, and default Unit is returned either way.
        if (request.LifecycleState.IsInState(ViewLifecycleState.Initializing) && request.Target.TryGet<IView>(out var view))
            view.AddComponent(this);
        return default;
    }

    public async Task TryInvoke(HideKeyboardViewRequest request, IView provider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The switch is awaited before the native object is looked up; a view without a Java
        // object is left unchanged.
        await IDordelixService<IDordelixApplication>.Instance.SwitchToMainAsync();
        if (provider.TryGet<Java.Lang.Object>(out var v))
            BindableMemberUtils.HideKeyboard(v);
    }

    public async Task TryInvoke(ResetLayoutViewRequest request, IView provider,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        await IDordelixService<IDordelixApplication>.Instance.SwitchToMainAsync();
        if (provider.TryGet<Java.Lang.Object>(out var v))
            BindableMemberUtils.ResetLayout(v);
    }

    /// <summary>
    /// Every request and manager gets the same shared default, whatever the request holds.
    /// </summary>
    public Java.Lang.Object? TryInvoke(GetItemsSourceBehaviorViewRequest request, IViewManager provider, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => NullJavaResults.Default;
}
