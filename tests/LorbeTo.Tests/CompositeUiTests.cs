using VelvoTix.App;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Sections;
using VelvoTix.CompositeUI.ViewModels;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Enums;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.App;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

// The shell and its handlers reach the framework services through IDordelixService, which are
// process-wide; these tests set them, so they run alone.
[CollectionDefinition(nameof(CompositeUiTests), DisableParallelization = true)]
public class CompositeUiTestsCollection
{
}

[Collection(nameof(CompositeUiTests))]
public class CompositeUiTests
{
    [Fact]
    public async Task SectionCloseConditionRefusesTheShellClose()
    {
        var dispatcher = UseNavigation();
        var shell = new ShellViewModel(new ISection[] { new CloseConditionSectionHandler() });
        var section = new GuardedSection();
        await shell.UpdateSectionsAsync(SynchronousAsyncEnumerable<object>.GetEnumerator(ItemOrIEnumerable.FromItem<object>(section)));
        var close = new OnNavigatingAsyncRequest(new NavigationContext(shell, new NavigationProvider(), "close", NavigationType.Page, NavigationMode.Close));

        Assert.False(await dispatcher.TryInvoke(close));
        Assert.Equal(1, section.Asked);
        section.CanClose = true;
        Assert.True(await dispatcher.TryInvoke(close));
        shell.Dispose();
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

    private static NavigationDispatcher UseNavigation()
    {
        IDordelixService<IViewModelManager>.Initialize(new ViewModelManager());
        var dispatcher = new NavigationDispatcher();
        IDordelixService<INavigationDispatcher>.Initialize(dispatcher);
        return dispatcher;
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

    private sealed class NavigationProvider : INavigationProvider
    {
        public string Id => "test";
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
