using Android.Views;
using _Microsoft.Android.Resource.Designer;
using AndroidHost;
using VelvoTix.Android.Enums;
using VelvoTix.Android.Members;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Bindings.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.Views;
using VelvoTix.Views.Enums;
using VelvoTix.Views.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Showing view models on the started app, with stubs/AndroidHost doing Android's part.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public class NavigationTests
{
    internal static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    internal static Host Host => StartedApp.Host;

    [Fact]
    public void LauncherActivityShowsTheMainViewModelAndActivatesTheApp() =>
        StartedApp.Run(() =>
        {
            var launcher = StartedApp.Launcher;

            Assert.True(IDordelixService<IDordelixApplication>.Instance.IsInState(ApplicationLifecycleState.Activated));
            using var views = IDordelixService<IViewManager>.Instance.GetViewsByView(launcher);
            Assert.IsType<MainViewModel>(Assert.Single(views).ViewModel);
            Assert.IsType<MainViewModel>(launcher.Content!.DataContext());
        });

    [Fact]
    public void DeepLinkShellIsShownInAResumedActivityUntilTheAppOrTheUserClosesIt() =>
        StartedApp.Run(() =>
        {
            var states = new ViewStates();
            IDordelixService<IViewManager>.Instance.AddComponent(states);
            var application = IDordelixService<IDordelixApplication>.Instance;

            var activity = WhenShown<StandInActivity>(() => ApiClient.OpenLinkAsync(application, "lorbeto://staking", null, default), out var opened);
            Assert.Equal(ResourceConstant.Layout.shell, activity.ViewId);
            var shell = Assert.IsType<ShellViewModel>(activity.Content!.DataContext());
            Assert.Equal([ViewLifecycleState.Initializing, AndroidViewLifecycleState.Resumed], states.Of(activity));
            IDordelixService<INavigationDispatcher>.Instance.TryCloseViewModel(shell).Dispose();
            Assert.True(opened.Wait(Timeout));
            Assert.Equal(ViewLifecycleState.Closed, states.Of(activity)[2]);

            activity = WhenShown<StandInActivity>(() => ApiClient.OpenLinkAsync(application, "lorbeto://staking", null, default), out opened);
            Host.Close(activity);
            Assert.True(opened.Wait(Timeout));
            Assert.Equal(ViewLifecycleState.Closed, states.Of(activity)[2]);
        });

    [Fact]
    public void ErrorAlertIsABottomSheetAnsweredOnceTheUserClosesIt() =>
        StartedApp.Run(() =>
        {
            var sheet = WhenShown<StandInDialog>(() =>
                IDordelixService<IDordelixApplication>.Instance.OnAppErrorAsync(new object(), new InvalidOperationException("boom"), null, null).AsTask(), out var answer);

            using (var views = IDordelixService<IViewManager>.Instance.GetViewsByView(sheet))
                Assert.Equal(SectionType2.Alert, AppErrorTests.SheetOf(Assert.IsType<BottomSheetShellViewModel>(Assert.Single(views).ViewModel)).GetKind());
            Assert.False(answer.IsCompleted);
            Host.Close(sheet);
            Assert.True(answer.Wait(Timeout));
        });

    [Fact]
    public void AlertSheetAndDeepLinkScreenShownAfterTheMainOneHoldTheAppSection() =>
        StartedApp.Run(() =>
        {
            var application = IDordelixService<IDordelixApplication>.Instance;
            var sheet = WhenShown<StandInDialog>(() => application.OnAppErrorAsync(new object(), new InvalidOperationException("boom"), null, null).AsTask(), out _);
            var screen = WhenShown<StandInActivity>(() => ApiClient.OpenLinkAsync(application, "lorbeto://staking", null, default), out _);

            foreach (var view in new StandInView[] { sheet, screen })
            {
                var shell = Assert.IsAssignableFrom<IShell>(view.Content!.DataContext());
                Assert.Single(((IEnumerable<object>)((IReadOnlyObservableCollection)shell.Sections).Source).OfType<SectionModel>());
            }
        });

    [Fact]
    public void TappedRewardRateOpensItsTooltipInAPopupAnchoredToTheTappedView() =>
        StartedApp.Run(() =>
        {
            var view = new View(null);
            view.SetDataContext(new RewardsViewModel());
            using var bindings = IDordelixService<IBindingManager>.Instance.BuildBindings(view, "Click RewardsCommand".AsMemory());

            var popup = WhenShown<StandInPopup>(() => Task.FromResult(view.PerformClick()), out _);
            Assert.Same(view, popup.Anchor);
        });

    [Fact]
    public void TheStartedAppPresentsPopupViewsAsTooltips()
    {
        var reflectionManager = IDordelixService<VelvoTix.Reflection.Interfaces.IReflectionManager>.Optional;
        IDordelixService<VelvoTix.Reflection.Interfaces.IReflectionManager>.Initialize(null);
        try
        {
            var bootstrapper = new LorbeTo.Shell.Platforms.Android.NativeBootstrapper();
            bootstrapper.Start();
            bootstrapper.InitializationTask.GetAwaiter().GetResult();
            var viewManager = IDordelixService<VelvoTix.Views.Interfaces.IViewManager>.Instance;

            var popup = new VelvoTix.Android.Views.ResourceViewMapping(1, typeof(IPopupViewModel), typeof(LorbeTo.Native.Interfaces.IPopupView), null, null);
            var activity = new VelvoTix.Android.Views.ResourceViewMapping(2, typeof(VelvoTix.CompositeUI.ViewModels.ShellViewModel),
                typeof(VelvoTix.Android.Native.Interfaces.Views.IActivityView), null, null);
            Assert.Equal(VelvoTix.Navigation.Enums.NavigationType.Tooltip, viewManager.TryGetViewNavigationType(popup));
            Assert.NotEqual(VelvoTix.Navigation.Enums.NavigationType.Tooltip, viewManager.TryGetViewNavigationType(activity));
        }
        finally
        {
            IDordelixService<VelvoTix.Reflection.Interfaces.IReflectionManager>.Initialize(reflectionManager);
        }
    }

    [Fact]
    public void ViewModelWithNoMappingIsShownInNoView() =>
        StartedApp.Run(() =>
        {
            using var results = IDordelixService<INavigationDispatcher>.Instance.TryShowViewModel(new object());
            Assert.Empty(results);
        });

    [Fact]
    public void ShownViewModelClosesOnlyOnceItsSectionsLetIt() =>
        StartedApp.Run(() =>
        {
            var guard = new GuardedSection();
            var shell = new ShellViewModel(new ISection[] { new CloseConditionSectionHandler() });
            shell.UpdateSectionsAsync(SynchronousAsyncEnumerable<object>.GetEnumerator(ItemOrIEnumerable.FromItem<object>(guard))).AsTask().Wait(Timeout);
            var dispatcher = IDordelixService<INavigationDispatcher>.Instance;
            using var shown = dispatcher.TryShowViewModel(shell);
            Assert.True(dispatcher.WaitShowNavigationAsync(Assert.Single(shown).NavigationId).Wait(Timeout));
            StandInActivity activity;
            using (var views = IDordelixService<IViewManager>.Instance.GetViewsByViewModel(shell))
                activity = Assert.IsType<StandInActivity>(Assert.Single(views).Target);
            var closed = shown.WaitCloseAsync();

            // The shell's close condition refuses: the view stays shown.
            dispatcher.TryCloseViewModel(shell).Dispose();
            Assert.Equal(1, guard.Asked);
            Assert.False(closed.IsCompleted);
            Assert.Contains(activity, Host.Views);
            guard.CanClose = true;
            dispatcher.TryCloseViewModel(shell).Dispose();
            Assert.True(closed.Wait(Timeout));
            Assert.True(activity.IsFinishing);
        });

    /// <summary>
    /// Runs the action and gives the view of type T the host shows while it runs.
    /// </summary>
    internal static T WhenShown<T>(Func<Task> action, out Task result) where T : StandInView
    {
        var shown = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Action<StandInView> onShown = view =>
        {
            if (view is T t)
                shown.TrySetResult(t);
        };
        Host.Shown += onShown;
        try
        {
            result = action();
            return shown.Task.WaitAsync(Timeout).GetAwaiter().GetResult();
        }
        finally
        {
            Host.Shown -= onShown;
        }
    }

    /// <summary>
    /// The lifecycle states each platform view's view went through, in order, heard before the
    /// app's components hear them.
    /// </summary>
    private sealed class ViewStates : IApiHandlerComponent<IViewManager, OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo>, Unit>, IHasPriority
    {
        public int Priority => int.MaxValue;

        private readonly List<(object Target, ViewLifecycleState State)> _states = new();

        public Unit TryInvoke(OnLifecycleChangedRequest<IViewManager, ViewLifecycleState, RawViewInfo> request, IViewManager owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            if (request.Target.TryGet<IView>(out var view))
                lock (_states)
                    _states.Add((view.Target, request.LifecycleState));
            return default;
        }

        public ViewLifecycleState[] Of(object target)
        {
            lock (_states)
                return _states.Where(s => s.Target == target).Select(s => s.State).ToArray();
        }
    }

    private sealed class GuardedSection : IHasCloseConditionSection
    {
        public bool CanClose;
        public int Asked;

        public ValueTask<bool> OnClosingAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            ++Asked;
            return new ValueTask<bool>(CanClose);
        }
    }
}
