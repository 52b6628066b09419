using LorbeTo.Localization;
using LorbeTo.Native;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's error handling (AppErrorHandler, with the components
/// AppConfigurationExtensions.ConfigureApplicationServices adds to the application): what an error
/// shows, as a message or as the alert or retry sheet of the composite UI's presenter, and the device
/// tags of the error reports.
/// </summary>
[Collection(nameof(CompositeUiTests))]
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
    public void AppErrorIsHandledHereUnlessItsSourceShowsItsErrors()
    {
        var error = new AppErrorInfo("failed", new object(), new InvalidOperationException(), null, null);
        Assert.True(error.TryHandle());

        var listened = new AppErrorInfo("failed", new object(), new InvalidOperationException(), null, null);
        listened.SetSuppressAppErrorsListener(true);
        Assert.False(listened.TryHandle());
    }

    [Fact]
    public async Task ErrorAlertOpensTheAlertSheetAndEndsOnceClosed()
    {
        var (app, navigation) = ConfigureApplication();

        var error = app.OnAppErrorAsync(new object(), new InvalidOperationException("boom"), null, null);

        var sheet = SheetOf(await navigation.Shown.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        Assert.Equal(SectionType2.Alert, sheet.GetKind());
        Assert.Equal(I18n.UnexpectedError, sheet.GetTitle());
        Assert.Equal(I18n.UnexpectedError, sheet.GetDescription());
        Assert.True(navigation.Modal);
        Assert.False(error.IsCompleted);
        navigation.Closed.SetResult();
        Assert.Null(await error.AsTask().WaitAsync(TimeSpan.FromSeconds(5)));
    }

    [Fact]
    public async Task RetryPromptOffersTryAgainAndRetriesNothingWhenClosed()
    {
        var (app, navigation) = ConfigureApplication();
        var retry = new RetryHandler();

        var error = app.OnAppErrorAsync(new object(), new InvalidOperationException("boom"), null, retry);

        var sheet = SheetOf(await navigation.Shown.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        Assert.Equal(SectionType2.Confirm, sheet.GetKind());
        Assert.Equal(I18n.TryAgain, sheet.GetConfirmText());
        Assert.True(sheet.IsModal);
        navigation.Closed.SetResult();
        Assert.Null(await error.AsTask().WaitAsync(TimeSpan.FromSeconds(5)));
        Assert.Equal(0, retry.Count);
    }

    [Fact]
    public async Task DiagnosticsTagsTheRunningSentryWithTheDeviceOnTheApplication()
    {
        // The application as ConfigureApplicationServices holds DiagnosticsApiHandler2.
        var application = new DordelixApplication();
        Assert.True(application.Components.TryAdd(new DiagnosticsApiHandler2()));
        // Sentry runs with a DSN on this machine that nothing is sent to.
        using (SentrySdk.Init(options => options.Dsn = "http://key@127.0.0.1:1/1"))
        {
            await application.TryInvoke<IDordelixApplication, ApiTextRequest, ValueTask<string>>(new ApiTextRequest());
            IReadOnlyDictionary<string, string>? tags = null;
            SentrySdk.ConfigureScope(scope => tags = new Dictionary<string, string>(scope.Tags));

            Assert.Equal($"{Android.OS.Build.Model}/{Android.OS.Build.Device}", tags!["platform_hardware"]);
            Assert.Equal($"{Android.OS.Build.VERSION.SdkInt}/{(int)Android.OS.Build.VERSION.SdkInt}", tags["platform_info"]);
            Assert.Equal(NativeCoreUtils.IsWifiConnected.ToString(), tags["online"]);
        }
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

    private static (IDordelixApplication App, ShellNavigation Navigation) ConfigureApplication()
    {
        IDordelixService<IViewModelManager>.Initialize(new ViewModelManager());
        var dispatcher = new NavigationDispatcher();
        IDordelixService<INavigationDispatcher>.Initialize(dispatcher);
        var navigation = new ShellNavigation();
        dispatcher.Components.TryAdd(navigation);
        var app = CompositeUiTests.ConfigureApplication();
        app.Components.TryAdd(new CommandProvider());
        app.Components.TryAdd(new ShellSectionPresenter());
        app.Components.TryAdd(new AppErrorHandler());
        app.Components.TryAdd(new ModalAlertHandler());
        return (app, navigation);
    }

    internal static ModalRequest SheetOf(IShell shell) =>
        Assert.IsType<ModalRequest>(((IMetadataOwner<IMetadataContext>)shell).Metadata.Get(CompositeUIMetadata.SectionRequest, null));

    private sealed class RetryHandler : IAppErrorRetryHandler
    {
        public int Count;

        public object Source { get; } = new();

        public ValueTask<bool?> RetryAsync(IAppErrorInfo errorInfo, IReadOnlyMetadataContext metadata, CancellationToken cancellationToken)
        {
            Count++;
            return new ValueTask<bool?>(true);
        }
    }
}
