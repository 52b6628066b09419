using System;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Singulink.Numerics;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The staking and pool requests of round 4, each invoked on the app's API service with the
/// component AppConfigurationExtensions.ConfigureBalanceService adds to it; the wallet API is a
/// small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class StakeR4Tests
{
    /// <summary>
    /// A wallet API on this machine: each call's path and "params" go to answer, which gives the
    /// "result" of the reply.
    /// </summary>
    private static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(Func<string, JsonElement, object?> answer)
    {
        var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var result = answer(context.Request.Url!.AbsolutePath, body.RootElement.GetProperty("params"));
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result }));
            context.Response.Close();
        });
        return (prefix, server, listener);
    }

    /// <summary>
    /// The wallet API's answer for pool 7: nominated by nominator, with member as its one member, a
    /// validator without a name, one era reward and one bonus reward (DOT has 10 decimals).
    /// </summary>
    internal static object PoolAnswer(Address nominator, Address member) => new
    {
        value = new
        {
            id = 7, nominator = new { id = nominator.Value }, stakedAccount = "25000000000", lastRewards = "5000000000", lastMemberReward = "1000000000",
            eraTime = 60, currentEraTime = 30,
            validators = new[] { new { id = "v1", name = (string?)null, address = new { id = nominator.Value }, status = "Active", commission = 0.05m } },
            status = "open", totalStake = "30000000000", capacity = "100000000000", minBalance = "10000000000", rewardRate = 0.14m, usersInPool = 3,
            createdAt = new DateTime(2026, 1, 2, 0, 0, 0, DateTimeKind.Utc),
            asset = new { id = "a1", name = "Pool 7", image = "", projectInfo = new { id = "p1", name = "Pools" }, flags = Array.Empty<string>() },
            members = new[] { new { id = member.Value } }, commission = 0.02m, error = (string?)null, totalMemberReward = "3000000000",
            eraRewards = new[] { new { era = new { start = new DateTime(2026, 1, 3, 0, 0, 0, DateTimeKind.Utc) }, value = 0.5f } },
            rate = 1m, poolUrl = "https://pools.example/7", bonusData = new[] { new { timestamp = 1700000000L, value = "20000000000" } },
            bonusStash = "40000000000", bonusEra = new { startTime = (DateTime?)null, endTime = (DateTime?)null }, averageCommission = 0.03m, slashesCount = 0,
            occupancy = 0.3m, balance = "30000000000"
        },
        args = new { startTime = new DateTime(2026, 1, 3, 0, 0, 0, DateTimeKind.Utc), endTime = new DateTime(2026, 1, 4, 0, 0, 0, DateTimeKind.Utc) }
    };

    /// <summary>
    /// Views pool 7 for the addresses on the API service holding the app's pool handler, with the
    /// chain's staking settings in the application and DOT in the data service; gives the view and
    /// the call the wallet API got.
    /// </summary>
    private static async Task<(NominatingStakingValue Pool, string? Asked)> ViewPoolAsync(Address nominator, Address member, params Address[] addresses)
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var application = IDordelixService<IDordelixApplication>.Instance;
        var staking = new ChainInfo.StakingInfo("polkadot", 1, 14400, BigDecimal.One, "", "", 8, 0.1m);
        application.Metadata.Set(AppMetadataKeys.ChainInfo, new ChainInfo(default, null!, new ChainInfo.ConfigSettings(0, 0, []), "polkadot", null!, [], null, null, staking), null);
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new NetworkApiHandler()));
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CoinList(Dot)));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            string? asked = null;
            var (prefix, server, listener) = StartWalletApi((path, body) =>
            {
                asked = $"{path} {body.GetProperty("id").GetInt32()} {string.Join(" ", body.GetProperty("addresses").EnumerateArray())}";
                return PoolAnswer(nominator, member);
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PoolApiHandler());

            var pool = await service.TryInvoke(new AddressNetworkRequest(addresses, "7", Polkadot));
            await server;
            return (pool, asked);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
            application.Metadata.Remove(AppMetadataKeys.ChainInfo, out _);
        }
    }

    private static AddressNetwork Polkadot => (AddressNetwork)AssetKinds.Primary;

    private static readonly Coin Dot = new CryptoCurrency(Polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

    internal static Address CreateAddress(string publicKey) => NetworkAddress.FromPublicKey(Convert.FromHexString(publicKey), Polkadot, null!, null)!;

    [Fact]
    public async Task NominatingPoolIsViewedForTheAddressesWithTheMembersStakeValidatorsAndEraRewardsInTheCoinsUnits()
    {
        var mine = CreateAddress("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");
        var other = CreateAddress("90b5ab205c6974c9ea841be688864633dc9ca8a357843eeacf2314649965fe22");
        var nominator = CreateAddress("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48");

        var (pool, asked) = await ViewPoolAsync(nominator, other, mine, other);

        Assert.Equal($"/2cb9dc9b-e282-4ee8-a47f-a41d8589ef9b 7 {mine.Value} {other.Value}", asked);
        Assert.Equal(("7", nominator.Value, 0.14m, 3, 2.5m, 10m, 3m), (pool.Id, pool.Nominator.Value, pool.RewardRate, pool.UsersInPool, (decimal)pool.StakedAmount,
            (decimal)pool.Capacity, (decimal)pool.Balance));
        Assert.Same(AssetType2.Open, pool.Status);
        Assert.Same(Dot, pool.Coin);
        // One of the addresses is a member: the members' last reward counts as theirs.
        Assert.Equal((MetricKeys.MyPendingRewards, 0.3m), (pool.Metrics[0].Key, (decimal)pool.Metrics[0].Value));
        Assert.Equal((MetricKeys.TotalPendingRewards, 0.1m), (pool.Metrics[1].Key, (decimal)pool.Metrics[1].Value));
        // A validator with no name is named by its short address.
        var validator = Assert.Single(pool.Validators);
        Assert.Equal((nominator.ToShortFormat(), 0.05m), (validator.Name, validator.Commission));
        Assert.Same(MemberState.Active, validator.Status);
        Assert.Equal((0.5m, 1767398400L, 0.5f), ((decimal)pool.EraRewards.Total, pool.EraRewards.Timestamps[0], pool.EraRewards.Values[0]));
        Assert.Equal((2m, 4m, 8), ((decimal)pool.BonusRewards.Total, (decimal)pool.BonusStash, pool.MaxValidators));
    }

    [Fact]
    public async Task NominatingPoolOfWhichNoAddressIsAMemberShowsNoStakeOrRewardsOfTheirs()
    {
        var mine = CreateAddress("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");
        var other = CreateAddress("90b5ab205c6974c9ea841be688864633dc9ca8a357843eeacf2314649965fe22");
        var nominator = CreateAddress("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48");

        var (pool, _) = await ViewPoolAsync(nominator, other, mine);

        Assert.Equal(BigDecimal.Zero, pool.StakedAmount);
        Assert.Equal(BigDecimal.Zero, pool.Metrics[1].Value);
        Assert.Equal(10m, (decimal)pool.Capacity);
    }

    [Fact]
    public async Task NominatingPoolWhoseIdIsNoNumberIsRefusedWithoutACall()
    {
        // Nothing listens on the wallet API's address: a call would fail with an HTTP error.
        var service = ApiTests.CreateService(new BaseUrlApiHandler($"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/", 0), new LorbeTo.Net.HttpRequestHandler(10000),
            new PoolApiHandler());
        var mine = CreateAddress("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");

        await Assert.ThrowsAsync<FormatException>(async () => await service.TryInvoke(new AddressNetworkRequest([mine], "pool-7", Polkadot)));
    }

    /// <summary>The coin list the data service reads from storage, here held in memory.</summary>
    private sealed class CoinList(params Coin[] coins) : IApiHandlerComponent<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>>
    {
        public ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> TryInvoke(ApiProviderRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            var result = new DictionarySlim<ItemKey, Coin>();
            foreach (var coin in coins)
                result.GetOrAddValueRef(coin.Id) = coin;
            return new ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>(result);
        }
    }
}
