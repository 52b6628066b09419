using VelvoTix.Android.Enums;
using VelvoTix.Android.Native.Constants;
using VelvoTix.Android.Native.Interfaces;
using VelvoTix.Android.Native.Interfaces.Views;
using VelvoTix.Android.Views;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;

namespace VelvoTix.Android.Native;

/// <summary>
/// Hears the lifecycle of each activity, fragment and dialog from the Java side and turns it into
/// the views' lifecycle on the view manager and the application's: the first activity created
/// makes navigation ready; an activity created for a start the activity presenter asked for is
/// handed to it, any other (the launcher) shows the view model of its layout's mapping; the
/// application is Activated while an activity is shown and Deactivated once the last one is gone.
/// </summary>
public sealed class NativeLifecycleDispatcher : Java.Lang.Object, INativeLifecycleDispatcher
{
    private int _activities;

    public int Priority => 0;

    public bool OnLifecycleChanging(Java.Lang.Object? target, int state, Java.Lang.Object? stateObject, bool cancelable) => true;

    public void OnLifecycleChanged(Java.Lang.Object? target, int state, Java.Lang.Object? stateObject)
    {
        if (target == null)
            return;
        var application = IDordelixService<IDordelixApplication>.Instance;
        var viewManager = IDordelixService<IViewManager>.Instance;
        var activity = target as IActivityView;
        switch (state)
        {
            case NativeLifecycleState.Created when activity != null:
                Interlocked.Increment(ref _activities);
                if (!application.IsInState(ApplicationLifecycleState.NavigationInitialized))
                    application.OnLifecycleChanged(ApplicationLifecycleState.NavigationInitialized);
                if (viewManager.TryGetComponent<ActivityViewPresenter>()?.OnCreated(activity) != true)
                    ShowViewModelOf(activity, viewManager);
                break;
            case NativeLifecycleState.Resumed:
                OnViewLifecycleChanged(viewManager, target, AndroidViewLifecycleState.Resumed);
                if (activity != null && !application.IsInState(ApplicationLifecycleState.Activated))
                {
                    application.OnLifecycleChanged(ApplicationLifecycleState.Activating);
                    application.OnLifecycleChanged(ApplicationLifecycleState.Activated);
                }

                break;
            case NativeLifecycleState.Destroyed:
                OnViewLifecycleChanged(viewManager, target, ViewLifecycleState.Closed);
                if (activity != null && Interlocked.Decrement(ref _activities) == 0)
                {
                    application.OnLifecycleChanged(ApplicationLifecycleState.Deactivating);
                    application.OnLifecycleChanged(ApplicationLifecycleState.Deactivated);
                }

                break;
        }
    }

    private static void OnViewLifecycleChanged(IViewManager viewManager, object target, ViewLifecycleState state)
    {
        using var views = viewManager.GetViewsByView(target);
        foreach (var view in views)
            viewManager.OnLifecycleChanged(view, state);
    }

    /// <summary>
    /// An activity nothing asked for, as the launcher is: the mapping of its layout names the view
    /// model it shows.
    /// </summary>
    private static void ShowViewModelOf(IActivityView activity, IViewManager viewManager)
    {
        using var mappings = viewManager.GetViewMappingByView(activity);
        var mapping = mappings.OfType<ResourceViewMapping>().FirstOrDefault(m => m.ResourceId == activity.ViewId);
        var viewModel = mapping == null ? null : IDordelixService<IViewModelManager>.Instance.TryGetViewModelByType(mapping.ViewModelType);
        if (viewModel != null)
            IDordelixService<INavigationDispatcher>.Instance.ShowViewModel(viewModel, activity).Dispose();
    }
}
