/// <summary>
/// Presents popup views. While views are being created, it attaches itself to each popup view that
/// has no presenter yet. It reports the Tooltip navigation type for popup view types, and it shows
/// or closes the native popup when asked. Show and close requests for views that are not popup
/// views return null, and the others switch to the main thread first. The priority set through
/// SetPriority is the only state an instance holds.
/// </summary>
internal sealed class PopupViewPresenter : VelvoTix.Common.Interfaces.IHasPriority, VelvoTix.Api.Interfaces.IApiHandlerComponent<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Common.Api.OnLifecycleChangedRequest<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Views.Enums.ViewLifecycleState, VelvoTix.Views.RawViewInfo>, VelvoTix.Common.Unit>, VelvoTix.Api.Interfaces.IApiHandlerComponent<VelvoTix.Views.Interfaces.IViewManager>, VelvoTix.Api.Interfaces.IApiProviderComponent<VelvoTix.Views.Interfaces.IViewManager>, VelvoTix.Api.Interfaces.IApiProviderComponent, VelvoTix.Components.Interfaces.IComponent, VelvoTix.Components.Interfaces.ISupportRequestComponent<VelvoTix.Views.Interfaces.IViewManager>, VelvoTix.Components.Interfaces.IComponent<VelvoTix.Views.Interfaces.IViewManager>, VelvoTix.Api.Interfaces.ISupportApiHandlerComponent<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Common.Api.OnLifecycleChangedRequest<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Views.Enums.ViewLifecycleState, VelvoTix.Views.RawViewInfo>>, VelvoTix.Api.Interfaces.IApiHandlerComponent<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Views.Api.GetViewNavigationTypeRequest, VelvoTix.Navigation.Enums.NavigationType>, VelvoTix.Api.Interfaces.ISupportApiHandlerComponent<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Views.Api.GetViewNavigationTypeRequest>, VelvoTix.Api.Interfaces.IApiHandlerComponent<VelvoTix.Views.Interfaces.IView, VelvoTix.Views.Api.ShowRequest, System.Threading.Tasks.ValueTask<bool?>>, VelvoTix.Api.Interfaces.IApiHandlerComponent<VelvoTix.Views.Interfaces.IView>, VelvoTix.Api.Interfaces.IApiProviderComponent<VelvoTix.Views.Interfaces.IView>, VelvoTix.Components.Interfaces.ISupportRequestComponent<VelvoTix.Views.Interfaces.IView>, VelvoTix.Components.Interfaces.IComponent<VelvoTix.Views.Interfaces.IView>, VelvoTix.Api.Interfaces.ISupportApiHandlerComponent<VelvoTix.Views.Interfaces.IView, VelvoTix.Views.Api.ShowRequest>, VelvoTix.Api.Interfaces.IApiHandlerComponent<VelvoTix.Views.Interfaces.IView, VelvoTix.Views.Api.CloseRequest, System.Threading.Tasks.ValueTask<bool?>>, VelvoTix.Api.Interfaces.ISupportApiHandlerComponent<VelvoTix.Views.Interfaces.IView, VelvoTix.Views.Api.CloseRequest>, VelvoTix.Views.Interfaces.IViewPresenter
{
    private int _priority;

    public PopupViewPresenter()
    {
    }

    public int Priority =>
        _priority;

    // Priority starts at 0 and changes only through this method. The value is not validated, so
    // negative numbers are kept as given.
    public void SetPriority(int priority)
    {
        _priority = priority;
    }

    public VelvoTix.Common.Unit TryInvoke(VelvoTix.Common.Api.OnLifecycleChangedRequest<VelvoTix.Views.Interfaces.IViewManager, VelvoTix.Views.Enums.ViewLifecycleState, VelvoTix.Views.RawViewInfo> request, VelvoTix.Views.Interfaces.IViewManager viewManager, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        VelvoTix.Views.Interfaces.IView view;
        // All four conditions must hold: the state is Initializing, the target is a popup, the
        // target is a view, and no presenter is attached yet. The last check keeps a view from
        // being given a presenter twice.
        if (request.LifecycleState == VelvoTix.Views.Enums.ViewLifecycleState.Initializing && request.Target.Is<LorbeTo.Native.Interfaces.IPopupView>() && request.Target.TryGet<VelvoTix.Views.Interfaces.IView>(out view) && !VelvoTix.Extensions.DordelixExtensions.HasPresenter(view))
            VelvoTix.Extensions.DordelixExtensions.AddComponent<VelvoTix.Views.Interfaces.IView>(view, this, null);
        return default;
    }

    public VelvoTix.Navigation.Enums.NavigationType? TryInvoke(VelvoTix.Views.Api.GetViewNavigationTypeRequest request, VelvoTix.Views.Interfaces.IViewManager viewManager, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        // Decides by the mapped view type rather than by an instance, so it can answer before any
        // view exists. Non-popup types get null.
        if (!typeof(LorbeTo.Native.Interfaces.IPopupView).IsAssignableFrom(request.Mapping.ViewType))
            return null;
        return VelvoTix.Navigation.Enums.NavigationType.Tooltip;
    }

    public async System.Threading.Tasks.ValueTask<bool?> TryInvoke(VelvoTix.Views.Api.ShowRequest request, VelvoTix.Views.Interfaces.IView view, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        if (!VelvoTix.Extensions.DordelixExtensions.TryGet<LorbeTo.Native.Interfaces.IPopupView>(view, out var popupView))
            return null;

        // The anchor is the event source taken from the metadata. Without one, the request returns
        // false before any thread switch. The anchor must be a Java.Lang.Object, or the cast
        // passed to Show throws.
        object? anchor = VelvoTix.Extensions.DordelixExtensions.Get<object>(metadata, VelvoTix.Bindings.BindingMetadata.EventSource, null);
        if (anchor == null)
            return false;

        await VelvoTix.Extensions.DordelixExtensions.SwitchToMainAsync(VelvoTix.Common.Interfaces.IDordelixService<VelvoTix.App.Interfaces.IDordelixApplication>.Instance);

        bool isDropDown;
        bool isFullWidth;
        // A view model that is null or is not an IPopupViewModel is shown as neither drop-down nor
        // full-width.
        if (view.ViewModel is IPopupViewModel viewModel)
        {
            isDropDown = viewModel.IsDropDown;
            isFullWidth = viewModel.IsFullWidth;
        }
        else
            isDropDown = isFullWidth = false;

        // Follows the view model's attached metadata to its section request. Only requests that
        // are IRequestMarker supply settings, and any missing link yields null.
        SectionSettings? settings = (VelvoTix.Extensions.DordelixExtensions.Get<VelvoTix.CompositeUI.Interfaces.ISectionApiRequest>(VelvoTix.Extensions.DordelixExtensions.AttachedMetadata<object>(view.ViewModel, null), VelvoTix.CompositeUI.CompositeUIMetadata.SectionRequest, null) as IRequestMarker)?.bkyb;
        // Full width passes 8 as the fourth argument, otherwise 0. With no settings, the offset is
        // 0 and direct colour is false. For example, a full-width drop-down with offset 4 calls
        // Show(anchor, true, true, 8, 4, …).
        popupView.Show((Java.Lang.Object)anchor, isDropDown, isFullWidth, isFullWidth ? 8 : 0, settings != null ? settings.Offset : 0, settings?.IsDirectColor() ?? false);
        return true;
    }

    public async System.Threading.Tasks.ValueTask<bool?> TryInvoke(VelvoTix.Views.Api.CloseRequest request, VelvoTix.Views.Interfaces.IView view, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata, System.Threading.CancellationToken cancellationToken)
    {
        if (!VelvoTix.Extensions.DordelixExtensions.TryGet<LorbeTo.Native.Interfaces.IPopupView>(view, out var popupView))
            return null;

        // As with Show, the close runs after the switch to the main thread, and any popup view
        // gets true.
        await VelvoTix.Extensions.DordelixExtensions.SwitchToMainAsync(VelvoTix.Common.Interfaces.IDordelixService<VelvoTix.App.Interfaces.IDordelixApplication>.Instance);
        popupView.Close();
        return true;
    }
}
