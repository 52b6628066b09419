using VelvoTix.Bindings.Enums;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.ViewModels.Enums;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// Tells the view-model manager's components that viewModel entered a lifecycle state.
    /// </summary>
    public static void OnLifecycleChanged(this IViewModelManager viewModelManager, object viewModel, ViewModelLifecycleState lifecycleState,
        IReadOnlyMetadataContext? metadata = null) =>
        viewModelManager.TryInvoke<IViewModelManager, OnLifecycleChangedRequest<IViewModelManager, ViewModelLifecycleState, object>, Unit>(
            new OnLifecycleChangedRequest<IViewModelManager, ViewModelLifecycleState, object>(viewModel, lifecycleState, null), metadata);

    /// <summary>
    /// Tells the binding manager's components that binding entered a lifecycle state.
    /// </summary>
    public static void OnLifecycleChanged(this IBindingManager bindingManager, IBindingInternal binding, BindingLifecycleState lifecycleState,
        IReadOnlyMetadataContext? metadata = null) =>
        bindingManager.TryInvoke<IBindingManager, OnLifecycleChangedRequest<IBindingManager, BindingLifecycleState, IBindingInternal>, Unit>(
            new OnLifecycleChangedRequest<IBindingManager, BindingLifecycleState, IBindingInternal>(binding, lifecycleState, null), metadata);

    /// <summary>
    /// Tells the view manager's components that the view entered a lifecycle state.
    /// </summary>
    public static void OnLifecycleChanged(this IViewManager viewManager, IView view, ViewLifecycleState lifecycleState, IReadOnlyMetadataContext? metadata = null) =>
        viewManager.TryInvoke<IViewManager, OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>, Unit>(
            new OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>(new RawViewInfo(view), lifecycleState, null), metadata);
}
