using System.Text.Json;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// The remote configuration's chain info: made from the wallet API's configuration, loaded once
/// before the calls that need it, and loaded by the started app from the wallet API (a small server on
/// 127.0.0.1) when a job first needs it, then asked again after its poll time.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class RemoteConfigurationTests : ServiceTestBase
{
    /// <summary>
    /// The wallet API's remote configuration: the given features (npk marks the app outdated),
    /// example.com trusted, pools of at most 12 validators; asked again after pollSeconds (0: never).
    /// </summary>
    internal static JsonElement Config(int pollSeconds, params string[] features) => JsonDocument.Parse("""
        {"features":FEATURES,"urls":{},"dappRpcUrls":{},"config":{"trustedDomains":["example.com"],"pusher":{"key":"k","cluster":"c"},"configPollFrequency":POLL,
        "tokenMigrationData":[],"staking":{"token":{"coinId":"polkadot"},"existentialDeposit":"1","eraDuration":360,"maxPoolValidatorsCount":12},
        "ethMigrationData":{"chain":"polkadot"}}}
        """.Replace("POLL", pollSeconds.ToString()).Replace("FEATURES", JsonSerializer.Serialize(features))).RootElement;

    /// <summary>The poll time of each answer of the configuration: none by default.</summary>
    private int[] _pollSeconds = [0];

    /// <summary>The features of the configuration: none by default.</summary>
    private string[] _features = [];

    private int _configCalls;

    /// <summary>
    /// Starts the app as Android does (see StartedApp) with the wallet API on this machine, named by
    /// the setting LORBETO_WALLET_API; the configuration is answered on "/config", other paths by answer.
    /// </summary>
    private async Task WithStartedAppAsync(Func<IDordelixApplication, Task> check, Func<string, object>? answer = null)
    {
        var listener = StartListener(out var prefix);
        _ = Task.Run(async () =>
        {
            while (true)
            {
                var context = await listener.GetContextAsync();
                var path = context.Request.Url!.AbsolutePath;
                var result = path == "/config" ? new { data = Config(_pollSeconds[Math.Min(Interlocked.Increment(ref _configCalls), _pollSeconds.Length) - 1], _features) } : answer!(path);
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result }));
                context.Response.Close();
            }
        });
        Environment.SetEnvironmentVariable("LORBETO_WALLET_API", prefix);
        try
        {
            await StartedApp.RunAsync(application => check(application).WaitAsync(TimeSpan.FromSeconds(20)));
        }
        finally
        {
            Environment.SetEnvironmentVariable("LORBETO_WALLET_API", null);
            listener.Close();
        }
    }

    [Fact]
    public async Task RemoteConfigBecomesTheChainInfoWithItsEraTrustedHostsAndKnownFeatures()
    {
        var urls = new ConfigApiHandler.SupportUrls("support", "migration", "staking-tc", "migration-tc", "collectibles", "pools", "offers", "auto-change", "degens", "infusion");
        var config = new ConfigApiHandler.ConfigData(["example.com"], new ConfigApiHandler.PusherSettings("key", "eu", "updates"), 300, 5,
            [new ConfigApiHandler.TokenMigrationItem(new CoinRef("old"), new CoinRef("new"), new AddressRef("0xabc", null!, null!, "eth"), true, 60, 1.5m)],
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
        Assert.Equal(("old", "new", "0xabc"), (chainInfo.Transfers[0].CoinFrom, chainInfo.Transfers[0].CoinTo, chainInfo.Transfers[0].AddressId));
        Assert.Null(chainInfo.Announcements);
        Assert.Null(chainInfo.Socials);
    }

    [Fact]
    public async Task ChainInfoIsLoadedOnceBeforeMinimizedCallsAndKeptInTheApplication()
    {
        // ConfigureBalanceService adds the decorator to the API service ahead of its HTTP handler.
        EnsureApplication();
        var application = IDordelixService<IDordelixApplication>.Instance;
        application.Metadata.Remove(AppMetadataKeys.ChainInfo, out _);
        var data = IDordelixService<ApiContext>.Optional;
        var walletList = new DataServiceOwner();
        Assert.True(walletList.Components.TryAdd(new NoWallets()));
        IDordelixService<ApiContext>.Initialize(walletList);
        try
        {
            var service = new ApiServiceOwner();
            var decorator = new ApiHandlerDecorator2();
            var config = new ConfigAnswer();
            var http = new HttpAnswer();
            Assert.True(service.Components.TryAdd(decorator));
            Assert.True(service.Components.TryAdd(http));
            Assert.True(service.Components.TryAdd(config));
            var flags = new VelvoTix.Enums.EnumFlags<ApiFlags>(ApiFlags.TryMinimize.Flag);

            using var first = await service.TryInvoke(new ApiRequest5("http://127.0.0.1:1/a", RequestMethod.Get, (string?)null, flags));
            using var second = await service.TryInvoke(new ApiRequest5("http://127.0.0.1:1/b", RequestMethod.Get, (string?)null, flags));

            Assert.Equal(1, config.Calls);
            Assert.Same(config.ChainInfo, application.Metadata.Get(AppMetadataKeys.ChainInfo));
            Assert.Same(config.ChainInfo, await ApplicationHelper.GetChainInfoAsync(application, default));
            // Once the chain info is kept, the decorator leaves the service.
            Assert.False(service.Components.Remove(decorator));
            Assert.Equal(2, http.Calls);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(data);
            application.Metadata.Remove(AppMetadataKeys.ChainInfo, out _);
        }
    }

    [Fact]
    public Task NetworkListAnswersOnceTheChainInfoIsLoaded() => WithStartedAppAsync(async application =>
    {
        using var networks = await ApiClient.GetNetworksAsync(IDordelixService<ApiContext>.Instance, null, default);

        Assert.Contains(AssetKinds.Primary, networks);
        Assert.Equal(1, _configCalls);
        Assert.Equal(["example.com"], application.Metadata.Get(AppMetadataKeys.ChainInfo)!.Settings.TrustedHosts);
    });

    [Fact]
    public async Task PoolViewAnswersWithTheChainsStakingSettings()
    {
        var mine = StakingTests.CreateAddress("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");
        var nominator = StakingTests.CreateAddress("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48");

        await WithStartedAppAsync(async _ =>
        {
            var pool = await IDordelixService<BalanceService>.Instance.TryInvoke(new AddressNetworkRequest([mine], "7", AssetKinds.Primary));

            Assert.Equal(("7", 12), (pool.Id, pool.MaxValidators));
        }, _ => StakingTests.PoolAnswer(nominator, mine));
    }

    [Fact]
    public Task WebLinkOpensWithoutPromptOnlyOnTheConfiguredTrustedHosts() => WithStartedAppAsync(async application =>
    {
        async Task<bool> OpensAsync(string link) => Assert.IsType<OpenBrowserApiRequest>(await application.TryInvoke<IDordelixApplication, ApiRequest2,
            ValueTask<VelvoTix.CompositeUI.Interfaces.ISectionApiRequest?>>(new ApiRequest2(link.AsMemory(), null, default))).ShouldOpen();

        Assert.True(await OpensAsync("https://shop.example.com/a"));
        Assert.False(await OpensAsync("https://example.org/a"));
    });

    [Fact]
    public Task FeatureGateAnswersFromTheChainsFlags()
    {
        // The security service's feature check asks the application (BoolQuery3): the configuration marks the app outdated.
        _features = ["npk"];
        return WithStartedAppAsync(async _ => Assert.False(await IDordelixService<CommandHost>.Instance.TryInvoke(new FeatureRequest(ApiStatus2.Enabled))));
    }

    [Fact]
    public Task ChainInfoIsLoadedAgainAfterItsPollTimeAndNotWithoutOne()
    {
        // The first answer asks for a refresh after a second; the refreshed one for none.
        _pollSeconds = [1, 0];
        return WithStartedAppAsync(async application =>
        {
            await ApplicationHelper.GetChainInfoAsync(application, default);
            while (_configCalls < 2)
                await Task.Delay(100);
            await Task.Delay(1500);

            Assert.Equal(2, _configCalls);
        });
    }

    private sealed class NoWallets : IApiHandlerComponent<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>
    {
        public ValueTask<IReadOnlyObservableCollection<Wallet>> TryInvoke(GetWalletsRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) =>
            new(new ObservableList<Wallet>());
    }

    private sealed class ConfigAnswer : IApiHandlerComponent<BalanceService, ApiRequest7, ValueTask<ChainInfo>>
    {
        public readonly ChainInfo ChainInfo = new(default, new ChainInfo.SupportLinks("", "", "", "", "", "", "", "", []), new ChainInfo.ConfigSettings(0, 0, []), "eth",
            new ChainInfo.PusherInfo("", "", ""), [], null, null, new ChainInfo.StakingInfo("", 0, 0, default, "", "", 0, 0));

        public int Calls;

        public ValueTask<ChainInfo> TryInvoke(ApiRequest7 request, BalanceService owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Calls);
            return new ValueTask<ChainInfo>(ChainInfo);
        }
    }

    private sealed class HttpAnswer : IApiHandlerComponent<BalanceService, ApiRequest5, ValueTask<ApiResponse>>
    {
        public int Calls;

        public ValueTask<ApiResponse> TryInvoke(ApiRequest5 request, BalanceService owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Calls);
            return new ValueTask<ApiResponse>(new ApiResponse(request.Id, 200, null));
        }
    }
}
