using System.Text.Json;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The realtime channel of the balances jobs, in the started app: a job not done with its
/// first answer is followed on its channel "job.&lt;id&gt;" (PusherChannelManager, with the remote
/// configuration's key), whose server the setting LORBETO_REALTIME names; the wallet API and the
/// channel's server are small servers on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class RealtimeChannelTests
{
    private const string Btc = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4";

    private static readonly object EthBalances = new { address = BalanceTests.Eth, balances = new[] { new { id = "ethereum", balance = "2500000000000000000", price = 2000m } } };

    [Fact]
    public async Task ALateAddressGetsItsBalancesFromThePushAndTheChannelIsClosedOnceTheJobIsDone()
    {
        // The job answers bitcoin at once; every fetch of it leaves ethereum out.
        await RunAsync((_, body) => new
        {
            job = new { id = "j-1" },
            chains = FirstCall(body)
                ? new object[] { new { type = "updated", chain = "bitcoin", addresses = new[] { new { address = Btc, balances = new[] { new { id = "bitcoin", balance = "150000000", price = 40000m } } } } } }
                : []
        }, async realtime =>
        {
            var (bitcoin, ethereum) = RequestBalances();

            // The channel is opened with the remote configuration's key; until the push, ethereum waits.
            Assert.Equal("job.j-1", await realtime.Subscribed);
            Assert.StartsWith("/app/k?protocol=7", realtime.Path);
            Assert.False(ethereum.IsCompleted);
            await realtime.PushAsync("job.j-1", new { type = "updated", chain = "ethereum", addresses = new[] { EthBalances } });

            Assert.Equal(1.5m, (decimal)Assert.Single(await bitcoin).Balance);
            var eth = Assert.Single(await ethereum);
            Assert.Equal(("ETH", 2.5m, (decimal?)2000m), (((CryptoCurrency)eth.Coin).Symbol, (decimal)eth.Balance, eth.FiatValue));
            // The job done, the app's token cancels the channel.
            Assert.Contains(await realtime.Ended, new[] { "unsubscribe job.j-1", "closed" });
        });
    }

    [Fact]
    public async Task AnErrorPushFailsOnlyItsChainsRequestWithThePushedText()
    {
        // Both addresses pending after the first answer; the error is for the first request's chain, the one the job waits on first.
        await RunAsync((_, _) => new { job = new { id = "j-2" }, chains = Array.Empty<object>() }, async realtime =>
        {
            var (bitcoin, ethereum) = RequestBalances();

            var channel = await realtime.Subscribed;
            await realtime.PushAsync(channel, new { type = "error", chain = "bitcoin", message = "bitcoin indexer down" });
            await realtime.PushAsync(channel, new { type = "updated", chain = "ethereum", addresses = new[] { EthBalances } });

            // The first request's caller runs the batch (ApiRequestDecorator), so both end with the job.
            Assert.Equal("bitcoin indexer down", (await Assert.ThrowsAsync<SuppressibleException>(() => bitcoin)).Message);
            Assert.Equal(2.5m, (decimal)Assert.Single(await ethereum).Balance);
        });
    }

    [Fact]
    public async Task ALateAddressGetsItsCollectiblesCountFromThePush()
    {
        await RunAsync((_, body) => new
        {
            job = new { id = "j-3" },
            chains = FirstCall(body)
                ? new object[] { new { type = "updated", chain = "bitcoin", addresses = new[] { new { address = Btc, totalAssets = 3 } } } }
                : []
        }, async realtime =>
        {
            var api = IDordelixService<BalanceService>.Instance;
            var bitcoin = api.TryInvoke<BalanceService, CollectibleBalanceRequest, ValueTask<ApiValue>>(new CollectibleBalanceRequest(BitcoinAddress())).AsTask();
            var ethereum = api.TryInvoke<BalanceService, CollectibleBalanceRequest, ValueTask<ApiValue>>(new CollectibleBalanceRequest(EthereumAddress())).AsTask();

            Assert.Equal("job.j-3", await realtime.Subscribed);
            await realtime.PushAsync("job.j-3", new { type = "updated", chain = "ethereum", addresses = new[]
                { new { address = BalanceTests.Eth, totalAssets = 7, floorPrice = "50000000000000000", coinId = "ethereum" } } });

            Assert.Equal(3, (await bitcoin).Count);
            var eth = await ethereum;
            Assert.Equal((7, "ETH", (decimal?)0.05m), (eth.Count, ((CryptoCurrency)eth.Coin!).Symbol, eth.FloorPrice));
        });
    }

    /// <summary>Whether a job call is the job's first (it names no job id yet).</summary>
    private static bool FirstCall(JsonElement body) => !body.TryGetProperty("jobId", out var id) || id.ValueKind == JsonValueKind.Null;

    private static Address BitcoinAddress() => EncodedAddress.Parse(Btc, (BitcoinLikeNetwork)AssetKinds.Bitcoin, "", null!, null)!;

    private static Address EthereumAddress() => NetworkAddress2.Parse(BalanceTests.Eth, AssetKinds.Ethereum, null!, null!, null!)!;

    /// <summary>Balance requests of a bitcoin and an ethereum address on the started app's API service.</summary>
    private static (Task<PooledReadOnlyList<ApiItem>> Bitcoin, Task<PooledReadOnlyList<ApiItem>> Ethereum) RequestBalances()
    {
        var api = IDordelixService<BalanceService>.Instance;
        return (api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(BitcoinAddress())).AsTask(),
            api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(EthereumAddress())).AsTask());
    }

    /// <summary>
    /// Starts the app with its wallet API answering each job call (POST /) by job, and the setting
    /// LORBETO_REALTIME naming a realtime server, and awaits the check against that server.
    /// </summary>
    private static async Task RunAsync(Func<string, JsonElement, object> job, Func<RealtimeServer, Task> check)
    {
        using var realtime = new RealtimeServer();
        Environment.SetEnvironmentVariable("LORBETO_REALTIME", realtime.Address);
        try
        {
            await StartedApp.RunWithWalletApiAsync(job, _ => check(realtime));
        }
        finally
        {
            Environment.SetEnvironmentVariable("LORBETO_REALTIME", null);
        }
    }
}
