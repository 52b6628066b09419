using LorbeTo.Localization;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Navigation;
using VelvoTix.Navigation.Api;
using VelvoTix.Navigation.Interfaces;
using VelvoTix.ViewModels;
using VelvoTix.ViewModels.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The error alerts and retry prompts of AppErrorHandler, shown as the app's alert/confirm sheet
/// (ModalRequest) through the composite UI's presenter, with the components
/// AppConfigurationExtensions.ConfigureApplicationServices adds to the application.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public class AlertsR3Tests
{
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

    private static (IDordelixApplication App, Navigation Navigation) ConfigureApplication()
    {
        IDordelixService<IViewModelManager>.Initialize(new ViewModelManager());
        var dispatcher = new NavigationDispatcher();
        IDordelixService<INavigationDispatcher>.Initialize(dispatcher);
        var navigation = new Navigation();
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

    private sealed class Navigation : IApiHandlerComponent<INavigationDispatcher, ShowShellRequest, PooledReadOnlyList<NavigationResult>>,
        IApiHandlerComponent<INavigationDispatcher, WaitCloseNavigationRequest, Task?>
    {
        public readonly TaskCompletionSource<IShell> Shown = new();
        public readonly TaskCompletionSource Closed = new();
        public bool Modal;

        public PooledReadOnlyList<NavigationResult> TryInvoke(ShowShellRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Modal = metadata.Get(NavigationMetadata.Modal, false);
            Shown.TrySetResult(request.Shell);
            return PooledReadOnlyList.Get(new NavigationResult("shell", request.Shell));
        }

        public Task? TryInvoke(WaitCloseNavigationRequest request, INavigationDispatcher owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            Closed.Task;
    }
}
