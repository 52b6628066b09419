using System.Text.Json.Nodes;
using AndroidHost;
using LorbeTo.Localization;
using VelvoTix.Android.Members;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Commands;
using VelvoTix.Common.Interfaces;
using VelvoTix.CompositeUI;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's prompts on the started app, with stubs/AndroidHost doing Android's part: the retry
/// and confirm sheets (ModalAlertHandler's ModalRequest) give what the user taps, and the copy
/// notice is Android's toast.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public class PromptSheetTests
{
    private static Host Host => StartedApp.Host;

    [Fact]
    public void RetrySheetsTryAgainRunsTheFailedCommandOnceMoreAndClosingItDoesNot() =>
        StartedApp.Run(() =>
        {
            var runs = 0;
            using var command = CompositeCommand.Create(null, _ =>
            {
                if (++runs == 1)
                    throw new InvalidOperationException("boom");
            }).ToCommand();

            var sheet = NavigationTests.WhenShown<StandInDialog>(() => command.ExecuteAsync().AsTask(), out var executed);
            Tap(sheet, I18n.TryAgain);
            Assert.True(executed.Wait(NavigationTests.Timeout));
            Assert.Equal(2, runs);

            runs = 0;
            sheet = NavigationTests.WhenShown<StandInDialog>(() => command.ExecuteAsync().AsTask(), out executed);
            Host.Close(sheet);
            Assert.True(executed.Wait(NavigationTests.Timeout));
            Assert.Equal(1, runs);
        });

    [Fact]
    public async Task UntrustedLinkOpensAfterOkayAndNotAfterTheConfirmSheetIsClosed()
    {
        // The remote configuration names the trusted hosts; it doesn't mark the app outdated.
        var config = JsonNode.Parse(RemoteConfigurationTests.Config(0).GetRawText())!;
        config["features"] = new JsonArray();
        await StartedApp.RunWithWalletApiAsync((path, _) => new { result = path == "/config" ? new { data = config } : null }, application =>
        {
            const string link = "https://evil-wallet.example.org/x";

            var sheet = NavigationTests.WhenShown<StandInDialog>(() => ApiClient.OpenLinkAsync(application, link, null, default), out var opened);
            var browser = NavigationTests.WhenShown<StandInActivity>(() => Task.Run(() => Tap(sheet, I18n.Okay)), out _);
            Assert.Equal(link, RequestOf(browser).GetUrl().ToString());
            Host.Close(browser);
            Assert.True(opened.Wait(NavigationTests.Timeout));

            // A link that opened would hold the open until its screen is closed.
            sheet = NavigationTests.WhenShown<StandInDialog>(() => ApiClient.OpenLinkAsync(application, link, null, default), out opened);
            Host.Close(sheet);
            Assert.True(opened.Wait(NavigationTests.Timeout));
            return Task.CompletedTask;
        });
    }

    [Fact]
    public void CopiedTextIsNoticedInAToast() =>
        StartedApp.Run(() =>
        {
            var toast = new TaskCompletionSource<string?>(TaskCreationOptions.RunContinuationsAsynchronously);
            Action<string?> onToast = text => toast.TrySetResult(text);
            Host.ToastShown += onToast;
            try
            {
                IDordelixService<IDordelixApplication>.Instance.TryInvoke<IDordelixApplication, CopyToClipboardRequest, Task>(new CopyToClipboardRequest("0x52908400098527886E0F7030069857D2E4169EE7"))!
                    .Wait(NavigationTests.Timeout);
                Assert.Equal(I18n.CopiedClipboardRaw, toast.Task.WaitAsync(NavigationTests.Timeout).GetAwaiter().GetResult());
            }
            finally
            {
                Host.ToastShown -= onToast;
            }
        });

    /// <summary>
    /// Taps the sheet's button of the text, as the user would.
    /// </summary>
    private static void Tap(StandInView sheet, LocalizedString text)
    {
        var shell = Assert.IsAssignableFrom<IShell>(sheet.Content!.DataContext());
        var button = Assert.Single(shell.Sections.OfType<TitledItem>(), button => button.Title == text);
        button.Command!.ExecuteAsync().AsTask().Wait(NavigationTests.Timeout);
    }

    private static OpenBrowserApiRequest RequestOf(StandInView view) =>
        Assert.IsType<OpenBrowserApiRequest>(((IMetadataOwner<IMetadataContext>)view.Content!.DataContext()!).Metadata.Get(CompositeUIMetadata.SectionRequest, null));
}
