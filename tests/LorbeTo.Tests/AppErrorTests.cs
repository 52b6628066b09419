using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.Metadata.Interfaces;
using Xunit;

public class AppErrorTests
{
    [Fact]
    public async Task CancelledRequestShowsNothing()
    {
        var (app, alerts) = CreateApp();

        var error = await app.OnAppErrorAsync(new object(), new AggregateException(new OperationCanceledException()), null, null);

        Assert.Null(error);
        Assert.Empty(alerts.Messages);
    }

    [Fact]
    public async Task ServerErrorIsShownWithTheServersMessageOnce()
    {
        var (app, alerts) = CreateApp();

        var error = await app.OnAppErrorAsync(new object(), new SuppressibleException(ClaimRequestKey.ServerError, "insufficient funds"), null, null);

        Assert.Null(error);
        Assert.Equal((LocalizedString)"insufficient funds", Assert.Single(alerts.Messages));
    }

    [Fact]
    public void AppErrorIsHandledAtMostOnce()
    {
        var error = new AppErrorInfo("failed", new object(), new InvalidOperationException(), null, null);
        Assert.True(error.TryHandle());
        Assert.False(error.TryHandle());

        var listened = new AppErrorInfo("failed", new object(), new InvalidOperationException(), null, null);
        listened.SetSuppressAppErrorsListener(true);
        Assert.False(listened.TryHandle());
    }

    private static (DordelixApplication App, AlertRecorder Alerts) CreateApp()
    {
        var app = new DordelixApplication();
        var alerts = new AlertRecorder();
        app.Components.TryAdd(new AppErrorHandler());
        app.Components.TryAdd(alerts);
        return (app, alerts);
    }

    private sealed class AlertRecorder : IApiHandlerComponent<IDordelixApplication, ShowAlertRequest, ValueTask<bool?>>
    {
        public List<LocalizedString> Messages { get; } = new();

        public ValueTask<bool?> TryInvoke(ShowAlertRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Messages.Add(request.Message);
            return new ValueTask<bool?>(true);
        }
    }
}
