using System;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using LorbeTo.Shell.Platforms.Android;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Reflection.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The remote configuration's chain info, loaded by the started app from the wallet API (a small
/// server on 127.0.0.1) when a job first needs it.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class RemoteConfigurationTests
{
    /// <summary>
    /// The wallet API's remote configuration: the app marked outdated (npk), example.com trusted,
    /// pools of at most 12 validators; asked again after pollSeconds (0: never).
    /// </summary>
    private static JsonElement Config(int pollSeconds) => JsonDocument.Parse("""
        {"features":["npk"],"urls":{},"dappRpcUrls":{},"config":{"trustedDomains":["example.com"],"pusher":{"key":"k","cluster":"c"},"configPollFrequency":POLL,
        "tokenMigrationData":[],"staking":{"token":{"coinId":"polkadot"},"existentialDeposit":"1","eraDuration":360,"maxPoolValidatorsCount":12},
        "ethMigrationData":{"chain":"polkadot"}}}
        """.Replace("POLL", pollSeconds.ToString())).RootElement;

    /// <summary>The poll time of each answer of the configuration: none by default.</summary>
    private int[] _pollSeconds = [0];

    private int _configCalls;

    /// <summary>
    /// Starts the app as Android does (see StartTests) with the wallet API on this machine, whose
    /// base address goes ahead of the configured one; the configuration is answered on "/config",
    /// other paths by answer.
    /// </summary>
    private async Task WithStartedAppAsync(Func<IDordelixApplication, Task> check, Func<string, object>? answer = null)
    {
        var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        _ = Task.Run(async () =>
        {
            while (true)
            {
                var context = await listener.GetContextAsync();
                var path = context.Request.Url!.AbsolutePath;
                var result = path == "/config" ? new { data = Config(_pollSeconds[Math.Min(Interlocked.Increment(ref _configCalls), _pollSeconds.Length) - 1]) } : answer!(path);
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result }));
                context.Response.Close();
            }
        });
        var reflectionManager = IDordelixService<IReflectionManager>.Optional;
        IDordelixService<IReflectionManager>.Initialize(null);
        try
        {
            var bootstrapper = new NativeBootstrapper();
            bootstrapper.Start();
            await bootstrapper.InitializationTask;
            Assert.True(IDordelixService<BalanceService>.Instance.Components.TryAdd(new BaseUrlApiHandler(prefix, 1)));
            await check(IDordelixService<IDordelixApplication>.Instance).WaitAsync(TimeSpan.FromSeconds(20));
        }
        finally
        {
            IDordelixService<IReflectionManager>.Initialize(reflectionManager);
            listener.Close();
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
        var mine = StakeR4Tests.CreateAddress("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");
        var nominator = StakeR4Tests.CreateAddress("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48");

        await WithStartedAppAsync(async _ =>
        {
            var pool = await IDordelixService<BalanceService>.Instance.TryInvoke(new AddressNetworkRequest([mine], "7", AssetKinds.Primary));

            Assert.Equal(("7", 12), (pool.Id, pool.MaxValidators));
        }, _ => StakeR4Tests.PoolAnswer(nominator, mine));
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
    public Task FeatureGateAnswersFromTheChainsFlags() => WithStartedAppAsync(async _ =>
    {
        // The security service's feature check asks the application (BoolQuery3): the configuration marks the app outdated.
        Assert.False(await IDordelixService<CommandHost>.Instance.TryInvoke(new FeatureRequest(ApiStatus2.Enabled)));
    });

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
}
