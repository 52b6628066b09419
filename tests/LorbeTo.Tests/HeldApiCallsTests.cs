using System.Collections.Concurrent;
using AndroidHost;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The started app's wallet API calls, held by the API service's decorators: until the version
/// check has read the remote configuration, and for good while it marks the app outdated, with the
/// outdated prompt shown (ApiInitializationDecorator); while no activity of the app is shown
/// (LifecycleApiDecorator).
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class HeldApiCallsTests
{
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    /// <summary>The wallet API's answer to the rates call: one euro rate.</summary>
    private static readonly object Rates = new { result = new { data = new[] { new { currency = "EUR", value = 0.92m } } } };

    [Fact]
    public async Task OutdatedAppHoldsItsCallsAndShowsTheOutdatedPromptAgainOnceClosed()
    {
        var asked = new ConcurrentQueue<string>();
        var sheets = new BlockingCollection<StandInDialog>();
        Action<StandInView> onShown = view =>
        {
            if (view is StandInDialog sheet)
                sheets.Add(sheet);
        };
        StartedApp.Host.Shown += onShown;
        try
        {
            await StartedApp.RunWithWalletApiAsync((path, _) =>
            {
                asked.Enqueue(path);
                return Rates;
            }, _ =>
            {
                var call = RatesAsync();

                // The prompt is shown, and again once closed; the call never goes out.
                Assert.True(sheets.TryTake(out var prompt, Timeout));
                Assert.Equal(I18n.WalletAppOutdated, TitleOf(prompt));
                StartedApp.Host.Close(prompt);
                Assert.True(sheets.TryTake(out prompt, Timeout));
                Assert.Equal(I18n.WalletAppOutdated, TitleOf(prompt));
                Assert.False(call.IsCompleted);
                Assert.Empty(asked);
                return Task.CompletedTask;
            }, RemoteConfigurationTests.Config(0, "npk"));
        }
        finally
        {
            StartedApp.Host.Shown -= onShown;
        }
    }

    [Fact]
    public Task CurrentAppsCallGoesOutOnceTheVersionCheckHasReadTheConfiguration() => StartedApp.RunWithWalletApiAsync((_, _) => Rates, async application =>
    {
        using var rates = await RatesAsync();

        Assert.Equal(0.92m, Assert.Single(rates.GetEntries()).Value);
        // The call went out after the version check, which read the remote configuration.
        Assert.NotNull(application.Metadata.Get(AppMetadataKeys.ChainInfo));
    });

    [Fact]
    public Task CallsWaitUntilAnActivityOfTheAppIsShownAgain() => StartedApp.RunWithWalletApiAsync((_, _) => Rates, async _ =>
    {
        // The launcher, the app's only activity, closed: the app is no longer active.
        StartedApp.Host.Close(StartedApp.Launcher);
        var call = RatesAsync();
        await Task.Delay(500);
        Assert.False(call.IsCompleted);

        StartedApp.Host.Launch();
        using var rates = await call.WaitAsync(Timeout);
        Assert.Equal(0.92m, Assert.Single(rates.GetEntries()).Value);
    });

    /// <summary>The rates call of the started app's API service (the euro against the dollar).</summary>
    private static Task<BalanceResponse> RatesAsync() => ApiClient.GetExchangeRatesAsync(IDordelixService<BalanceService>.Instance, "USD", ["EUR"], null, default).AsTask();

    /// <summary>The title of the alert sheet the view shows.</summary>
    private static LocalizedString TitleOf(StandInDialog sheet) => AppErrorTests.SheetOf(Assert.IsAssignableFrom<IShell>(sheet.Content!.DataContext())).GetTitle();
}
