using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Links the app opens: deep links, web links and scanned codes opened into their sections, web links
/// without a prompt only on trusted hosts, and a pasted link parsed into the section it opens; with the
/// deep-link components AppConfigurationExtensions.ConfigureApplicationServices gives the application.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class DeepLinkTests
{
    /// <summary>
    /// An application with the deep-link components ConfigureApplicationServices adds to it.
    /// </summary>
    private static VelvoTix.App.Interfaces.IDordelixApplication CreateDeepLinkApplication()
    {
        var application = CompositeUiTests.ConfigureApplication();
        Assert.True(application.Components.TryAdd(new DeeplinkRewriteDecorator()));
        Assert.True(application.Components.TryAdd(new DeepLinkApiHandler()));
        return application;
    }

    private static ValueTask<VelvoTix.CompositeUI.Interfaces.ISectionApiRequest?> OpenLinkAsync(VelvoTix.App.Interfaces.IDordelixApplication application, string link,
        VelvoTix.Enums.EnumFlags<ApiRequestFlags> flags = default) =>
        application.TryInvoke<VelvoTix.App.Interfaces.IDordelixApplication, ApiRequest2, ValueTask<VelvoTix.CompositeUI.Interfaces.ISectionApiRequest?>>(
            new ApiRequest2(link.AsMemory(), null, flags));

    [Fact]
    public async Task DeepLinksOpenTheirSectionsAlsoAsWebLinksAndScannedCodes()
    {
        var application = CreateDeepLinkApplication();

        Assert.Same(SectionRequests.Staking, await OpenLinkAsync(application, "lorbeto://staking"));
        // A web deep link is rewritten into the app scheme before the handlers see it.
        Assert.Same(SectionRequests.DappBrowser, await OpenLinkAsync(application, "https://deeplink.wallet.example/dapp-browser"));
        var collectibles = Assert.IsType<SectionRequests.NamedSection>(await OpenLinkAsync(application, "https://deeplink.wallet.example/collectibles"));
        Assert.Equal((SectionRequests.Overview.Id, OverviewTab.Collectibles), (collectibles.Id, collectibles.Tab!.Tab));
        // A scanned code carries its link in Base64.
        var scanned = "lorbeto://scan/" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("lorbeto://overview"));
        Assert.Same(SectionRequests.Overview, await OpenLinkAsync(application, scanned));
        Assert.Null(await OpenLinkAsync(application, "lorbeto://scan/not-base64"));
        Assert.Null(await OpenLinkAsync(application, "lorbeto://unknown"));
    }

    [Fact]
    public async Task WebLinksOpenWithoutPromptOnlyOnTrustedHostsOrWhenTrusted()
    {
        var application = CreateDeepLinkApplication();
        var chainInfo = new ChainInfo(default, null!, new ChainInfo.ConfigSettings(0, 0, ["example.com"]), "selnerex", null!, [], null, null, null!);
        application.Metadata.Set(AppMetadataKeys.ChainInfo, chainInfo, null);

        Assert.True(Assert.IsType<OpenBrowserApiRequest>(await OpenLinkAsync(application, "https://shop.example.com/a")).ShouldOpen());
        Assert.True(Assert.IsType<OpenBrowserApiRequest>(await OpenLinkAsync(application, "HTTPS://example.com")).ShouldOpen());
        // "evilexample.com" ends with the trusted host but is no subdomain of it.
        Assert.False(Assert.IsType<OpenBrowserApiRequest>(await OpenLinkAsync(application, "https://evilexample.com/")).ShouldOpen());
        Assert.True(Assert.IsType<OpenBrowserApiRequest>(await OpenLinkAsync(application, "https://evilexample.com/", ApiRequestFlags.Trusted)).ShouldOpen());
    }

    [Fact]
    public async Task PastedPayloadIsParsedIntoTheSectionRequestItsLinkOpens()
    {
        // ConfigureApplicationServices gives the application its deep-link handlers.
        var application = CompositeUiTests.ConfigureApplication();
        Assert.True(application.Components.TryAdd(new DeeplinkRewriteDecorator()));
        Assert.True(application.Components.TryAdd(new DeepLinkApiHandler()));
        application.Components.TryAdd(new VelvoTix.Commands.CommandProvider());
        var workflow = Assert.IsType<SectionCommandsRequest>(WalletCommandRequest.Instance.TryGetWorkflowSectionRequest(null!));

        // The parse step keeps the request the pasted link stands for, for the open step.
        var metadata = new VelvoTix.Metadata.MetadataContext();
        await workflow.PrimaryCommand.ExecuteAsync("lorbeto://staking", metadata);
        Assert.Same(SectionRequests.Staking, metadata.Get<object>(AppMetadataKeys.PendingSectionRequest, null));
        // A payload no handler knows leaves nothing to open.
        var unknown = new VelvoTix.Metadata.MetadataContext();
        await workflow.PrimaryCommand.ExecuteAsync("lorbeto://unknown", unknown);
        Assert.Null(unknown.Get<object>(AppMetadataKeys.PendingSectionRequest, null));
    }
}
