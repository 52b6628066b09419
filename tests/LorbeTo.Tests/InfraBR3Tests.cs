using System;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Application-level requests (config, deep links) invoked on the services the app configures
/// (AppConfigurationExtensions), with the components it adds to them; the wallet API is a small
/// server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class InfraBR3Tests
{
    /// <summary>
    /// A wallet API on this machine answering one call: the call's path and "params" go to answer,
    /// which gives the "data" of the reply (or null to fail the call with 500).
    /// </summary>
    private static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(Func<string, JsonElement, object?> answer)
    {
        var listener = new HttpListener();
        var port = Random.Shared.Next(20000, 60000);
        var prefix = $"http://127.0.0.1:{port}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var data = answer(context.Request.Url!.AbsolutePath, body.RootElement.GetProperty("params"));
            if (data == null)
                context.Response.StatusCode = 500;
            else
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data } }));
            context.Response.Close();
        });
        return (prefix, server, listener);
    }

    [Fact]
    public async Task ProjectVisibilityIsSentForTheNetworkAndTheServersAnswerRead()
    {
        string? asked = null;
        var (prefix, server, listener) = StartWalletApi((path, body) =>
        {
            asked = $"{path} {body.GetProperty("blockchain").GetString()} {body.GetProperty("projectId").GetString()} {body.GetProperty("hide").GetBoolean()}";
            return true;
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ProjectConfigApiHandler());

        var hidden = await service.TryInvoke<BalanceService, ProviderRequest3, ValueTask<bool>>(new ProviderRequest3(new ApiNetwork("ethereum", "Ethereum", "", 0), "p-42", true));
        await server;

        Assert.True(hidden);
        Assert.Equal("/4ecd8d99-227a-49ab-a022-bb46fd6ff74e ethereum p-42 True", asked);
    }

    [Fact]
    public async Task AFailedProjectVisibilityCallIsIgnoredAndAnswersFalse()
    {
        var (prefix, server, listener) = StartWalletApi((_, _) => null);
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ProjectConfigApiHandler());

        var hidden = await service.TryInvoke<BalanceService, ProviderRequest3, ValueTask<bool>>(new ProviderRequest3(new ApiNetwork("ethereum", "Ethereum", "", 0), "p-42", false));
        await server;

        Assert.False(hidden);
    }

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

    /// <summary>
    /// Answers the count of an address on the data service: the count asked plus one.
    /// </summary>
    private sealed class CountAnswer : VelvoTix.Api.Interfaces.IApiHandlerComponent<ApiContext, CounterRequest, ValueTask<int?>>
    {
        public async ValueTask<int?> TryInvoke(CounterRequest request, ApiContext owner, VelvoTix.Metadata.Interfaces.IReadOnlyMetadataContext? metadata,
            System.Threading.CancellationToken cancellationToken)
        {
            await Task.Yield();
            return request.Count + 1;
        }
    }

    [Fact]
    public async Task GeneratedCountRequestAwaitsTheServicesAnswerAndNeedsAComponent()
    {
        var network = new ApiNetwork("eth", "Ethereum", "", 0);
        var address = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", network, null!, null!, null!);
        var context = new DataServiceOwner();

        // Invoke (not TryInvoke): a service without a component for the request refuses it.
        await Assert.ThrowsAnyAsync<Exception>(async () => await context.InvokeIntAsync(address, 2, null!, default));

        Assert.True(context.Components.TryAdd(new CountAnswer()));
        Assert.Equal(3, await context.InvokeIntAsync(address, 2, null!, default));
    }

    [Fact]
    public async Task RemoteConfigBecomesTheChainInfoWithItsEraTrustedHostsAndKnownFeatures()
    {
        var urls = new ConfigApiHandler.SupportUrls("support", "migration", "staking-tc", "migration-tc", "collectibles", "pools", "offers", "auto-change", "degens", "infusion");
        var config = new ConfigApiHandler.ConfigData(["example.com"], new ConfigApiHandler.PusherSettings("key", "eu", "updates"), 300, 5,
            [new ConfigApiHandler.TokenMigrationItem(new CoinRef("old"), new CoinRef("new"), new AddressRef("a1", "0xabc", "eth"), true, 60, 1.5m)],
            new ConfigApiHandler.StakingConfig(new CoinRef("sel"), "0.5", 360, 16, 0.1m), new ConfigApiHandler.ChainConfig("selnerex"));
        var answer = new ConfigApiHandler.ConfigResponse(["HidePrice", "NotKnownHere"], urls, config, new ConfigValues<string>(["https://rpc.example"]), null, null);

        var chainInfo = await new ConfigApiHandler().GetConfigAsync(null!, null!, new ApiResponse3<ApiResult4<ConfigApiHandler.ConfigResponse>>(new(answer), null), null, default);

        Assert.Equal("selnerex", chainInfo.NetworkId);
        Assert.Equal(["example.com"], chainInfo.Settings.TrustedHosts);
        Assert.Equal(300, chainInfo.Settings.ClearTime);
        // An era unit lasts 28 minutes: 360 units are 7 days, or 100800 blocks of 6 seconds.
        Assert.Equal((7, 100800), (chainInfo.Staking.EraDays, chainInfo.Staking.EraBlocks));
        // Feature names the app does not know are skipped.
        Assert.True(chainInfo.SupportedFlags.HasFlag(NetworkFlags.HidePrice));
        Assert.False(chainInfo.SupportedFlags.HasFlag(NetworkFlags.npk));
        Assert.Equal(("old", "new", "a1"), (chainInfo.Transfers[0].CoinFrom, chainInfo.Transfers[0].CoinTo, chainInfo.Transfers[0].AddressId));
        Assert.Null(chainInfo.Announcements);
        Assert.Null(chainInfo.Socials);
    }
}
