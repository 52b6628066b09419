using VelvoTix.App;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.App;
using VelvoTix.CompositeUI.Extensions;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

public class CompositeUiTests
{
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

        var error = await app.TryInvoke(new OnAppErrorRequest(source, new InvalidOperationException("load failed"), "load", retry));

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

        var first = await app.TryInvoke(new OnAppErrorRequest(source, new InvalidOperationException("1"), "load", null));
        var second = await app.TryInvoke(new OnAppErrorRequest(source, new InvalidOperationException("2"), "load", null));

        Assert.Same(first, Assert.Single(listener.Removed));
        using var errors = app.GetAppErrors(source);
        Assert.Same(second, Assert.Single(errors));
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
