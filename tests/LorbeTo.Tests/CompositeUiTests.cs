using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.App;
using VelvoTix.CompositeUI.Enums;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

// The shell and its handlers reach the framework services through IDordelixService, which are
// process-wide; these tests set them, so they run alone.
[CollectionDefinition(nameof(CompositeUiTests), DisableParallelization = true)]
public class CompositeUiTestsCollection
{
}

/// <summary>
/// The composite UI (004): sections shown through the presenter, a workflow's steps, and the
/// application's errors with their listeners and retries.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public class CompositeUiTests
{
    [Fact]
    public async Task SectionsOfACompositeSectionAreShownThroughThePresenter()
    {
        var navigation = new ShellNavigation();
        UseNavigation().Components.TryAdd(navigation);
        var app = ConfigureApplication();
        var composite = new CompositeSection();
        var first = new ContentSection();
        var second = new ContentSection();
        app.Components.TryAdd(new CommandProvider());
        app.Components.TryAdd(new ShellSectionPresenter());
        app.Components.TryAdd(new ShellHandlers());
        app.Components.TryAdd(new SectionsProvider(composite));

        var open = ((ISectionApiRequest<Unit>)new OpenSectionsRequest()).OpenAsync(app, null, default);
        var shell = await navigation.Shown.Task.WaitAsync(TimeSpan.FromSeconds(5));
        await composite.UpdateSectionsAsync(SynchronousAsyncEnumerable<object>.GetEnumerator(ItemOrIEnumerable.FromList<object>(new object[] { first, second })));
        await shell.Sections.WaitBatchUpdateAsync();

        Assert.Equal(new object[] { first, second }, shell.Sections.Where(s => s is ContentSection).ToArray());
        Assert.Same(shell, first.Shell);
        navigation.Closed.SetResult();
        Assert.False((await open.AsTask().WaitAsync(TimeSpan.FromSeconds(5))).HasValue);
    }

    [Fact]
    public async Task WorkflowMovesFromStepToStep()
    {
        var navigation = new ShellNavigation();
        UseNavigation().Components.TryAdd(navigation);
        var app = ConfigureApplication();
        var first = new WorkflowStep("first", 2);
        var second = new WorkflowStep("second", 1);
        app.Components.TryAdd(new CommandProvider());
        app.Components.TryAdd(new ShellSectionPresenter());
        app.Components.TryAdd(new ShellHandlers());
        app.Components.TryAdd(new WizardSteps(second, first));

        var open = ((ISectionApiRequest<Unit>)new WizardRequest()).OpenAsync(app, null, default);
        var shell = await navigation.Shown.Task.WaitAsync(TimeSpan.FromSeconds(5));
        // A move waits until the step's reload has finished: the step commands are synchronized with it.
        await WaitAsync(() => StepOf(shell) == first && shell.GoNextCommand()!.CanExecute(null));

        Assert.True(await shell.GoNextCommand()!.ExecuteAsync());
        await WaitAsync(() => StepOf(shell) == second && shell.GoBackCommand()!.CanExecute(null));
        Assert.True(await shell.GoBackCommand()!.ExecuteAsync());
        await WaitAsync(() => StepOf(shell) == first);
        navigation.Closed.SetResult();
        await open.AsTask().WaitAsync(TimeSpan.FromSeconds(5));
    }

    [Fact]
    public async Task AppErrorReachesItsListenerAndRetryHandler()
    {
        var app = new DordelixApplication();
        app.Components.TryAdd(new AppErrorTracker());
        app.Components.TryAdd(new DefaultAppErrorHandler());
        var source = new object();
        var listener = new ErrorListener();
        Assert.True(app.RegisterAppErrorListener(source, listener));
        var retry = new RetryHandler(app, source);

        var error = await app.OnAppErrorAsync(source, new InvalidOperationException("load failed"), "load", retry);

        Assert.NotNull(error);
        Assert.Same(error, Assert.Single(listener.Added));
        using (var errors = app.GetAppErrors(source))
            Assert.Same(error, Assert.Single(errors));
        Assert.True(await error.RetryAsync(null, default));
        Assert.Same(error, retry.Retried);
        Assert.Same(error, Assert.Single(listener.Removed));
        // A retry is used once.
        Assert.Null(await error.RetryAsync(null, default));
    }

    [Fact]
    public async Task AppErrorWithTheSameActionReplacesTheEarlierOne()
    {
        var app = new DordelixApplication();
        app.Components.TryAdd(new AppErrorTracker());
        app.Components.TryAdd(new DefaultAppErrorHandler());
        var source = new object();
        var listener = new ErrorListener();
        app.RegisterAppErrorListener(source, listener);

        var first = await app.OnAppErrorAsync(source, new InvalidOperationException("1"), "load", null);
        var second = await app.OnAppErrorAsync(source, new InvalidOperationException("2"), "load", null);

        Assert.Same(first, Assert.Single(listener.Removed));
        using var errors = app.GetAppErrors(source);
        Assert.Same(second, Assert.Single(errors));
    }

    private static int _coreConfigured;

    /// <summary>
    /// A new application; the members the composite UI registers are process-wide, so they are
    /// registered once.
    /// </summary>
    internal static IDordelixApplication ConfigureApplication()
    {
        var configuration = DordelixApplicationConfiguration.Configure();
        if (Interlocked.Exchange(ref _coreConfigured, 1) == 0)
            configuration.CompositeUICoreConfiguration();
        configuration.GetViewMappingProvider();
        return configuration.Application;
    }

    private static NavigationDispatcher UseNavigation()
    {
        IDordelixService<IViewModelManager>.Initialize(new ViewModelManager());
        var dispatcher = new NavigationDispatcher();
        IDordelixService<INavigationDispatcher>.Initialize(dispatcher);
        return dispatcher;
    }

    private static WorkflowStep? StepOf(IShell shell) => shell.Sections.OfType<StepContent>().SingleOrDefault()?.Step;

    private static async Task WaitAsync(Func<bool> condition)
    {
        for (var i = 0; i < 500 && !condition(); i++)
            await Task.Delay(10);
        Assert.True(condition());
    }

    private sealed class WizardRequest : IWorkflowSectionApiRequest<WizardRequest, Unit>
    {
    }

    private sealed class StepContent(WorkflowStep step) : ISection
    {
        public WorkflowStep Step { get; } = step;
    }

    /// <summary>
    /// Gives the steps of the wizard, and the content of each step.
    /// </summary>
    private sealed class WizardSteps(params WorkflowStep[] steps) : IApiHandlerComponent<IDordelixApplication, GetSectionsRequest<WizardRequest>, IAsyncEnumerator<object?>>,
        IApiHandlerComponent<IDordelixApplication, GetWorkflowStepSectionsRequest<WizardRequest>, IAsyncEnumerator<object?>>
    {
        public IAsyncEnumerator<object?> TryInvoke(GetSectionsRequest<WizardRequest> request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) =>
            SynchronousAsyncEnumerable<object?>.GetEnumerator(ItemOrIEnumerable.FromList<object?>(steps));

        public IAsyncEnumerator<object?> TryInvoke(GetWorkflowStepSectionsRequest<WizardRequest> request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) =>
            SynchronousAsyncEnumerable<object?>.GetEnumerator(ItemOrIEnumerable.FromItem<object?>(new StepContent((WorkflowStep)request.Step)));
    }

    private sealed class OpenSectionsRequest : IVoidSectionApiRequest<OpenSectionsRequest>
    {
    }

    private sealed class ShellHandlers : ShellHandlerProviderBase
    {
        protected override void AddRequestSections<TRequest>(TRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, ref PooledListSlim<ISection> sections)
        {
        }
    }

    private sealed class SectionsProvider(object section) : IApiHandlerComponent<IDordelixApplication, GetSectionsRequest<OpenSectionsRequest>, IAsyncEnumerator<object?>>
    {
        public IAsyncEnumerator<object?> TryInvoke(GetSectionsRequest<OpenSectionsRequest> request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) =>
            SynchronousAsyncEnumerable<object?>.GetEnumerator(ItemOrIEnumerable.FromItem<object?>(section));
    }

    private sealed class ContentSection : IShellAwareSection
    {
        public IShell? Shell { get; set; }
    }

    private sealed class ErrorListener : IAppErrorListener
    {
        public readonly List<IAppErrorInfo> Added = new();
        public readonly List<IAppErrorInfo> Removed = new();

        public void OnAdded(IAppErrorInfo item, IReadOnlyMetadataContext metadata) => Added.Add(item);

        public void OnRemoved(IAppErrorInfo item, IReadOnlyMetadataContext metadata) => Removed.Add(item);
    }

    private sealed class RetryHandler(DordelixApplication app, object source) : IAppErrorRetryHandler
    {
        public IAppErrorInfo? Retried;

        public object Source => source;

        public ValueTask<bool?> RetryAsync(IAppErrorInfo errorInfo, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
        {
            Retried = errorInfo;
            return new ValueTask<bool?>(app.OnCancelAppError(errorInfo, metadata));
        }
    }
}
