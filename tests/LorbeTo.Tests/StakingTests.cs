using Singulink.Numerics;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// Staking: nominating pools viewed for the wallet's addresses, the best pool for an address, pool
/// rates and offers, the availability of a staking offer, rewards and staking analytics, and the
/// balances of mining pools; each through the API service's handler that
/// AppConfigurationExtensions.ConfigureBalanceService adds, the wallet API a small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class StakingTests
{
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
        Assert.Equal((MetricKeys.MyPendingRewards, 0.1m), (pool.Metrics[0].Key, (decimal)pool.Metrics[0].Value));
        Assert.Equal((MetricKeys.TotalPendingRewards, 0.3m), (pool.Metrics[1].Key, (decimal)pool.Metrics[1].Value));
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
        Assert.Equal(BigDecimal.Zero, pool.Metrics[0].Value);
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

    [Fact]
    public async Task StakingPoolOfAnAddressIsTheBestMatchWithItsFreeCapacityAndARequestWithAMemoIsRefused()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new NetworkApiHandler()));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address mine = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), polkadot, null!, null)!;
            Address nominator = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), polkadot, null!, null)!;
            string? asked = null;
            var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
            {
                asked = $"{path} {body.GetProperty("addresses")[0].GetString()} {body.GetProperty("bestMatch").GetBoolean()}";
                return new
                {
                    pools = new object[]
                    {
                        new { id = 7, status = "open", nominator = new { id = nominator.Value }, rewardRate = (decimal?)null, capacity = "50000000000", totalStake = "35000000000",
                            error = (string?)null, asset = new { collectionId = 42L, tokenId = "9" } },
                        new { id = 8, status = "open", nominator = new { id = nominator.Value }, rewardRate = 0.2m, capacity = "1", totalStake = "0", error = (string?)null,
                            asset = new { collectionId = 1L, tokenId = "1" } }
                    }
                };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new StakingPoolsProvider());
            var dot = new CryptoCurrency(polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

            Assert.Null(await service.TryInvoke(new CoinAddressRequest(dot, mine, "memo")));
            var pool = await service.TryInvoke(new CoinAddressRequest(dot, mine, null!));
            await server;

            Assert.Equal("/54c050a4-9928-4a2a-aa83-208545787394 " + mine.Value + " True", asked);
            Assert.Equal(("7", nominator.Value, 0m, 1.5m, 42L, "9"), (pool.Id, pool.Nominator!.Value, pool.RewardRate, (decimal)pool.Available, pool.CollectionId, pool.TokenId));
            Assert.Same(dot, pool.Coin);
            Assert.Same(AssetType2.Open, pool.Status);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task PoolRateIsAskedOfTheWalletApiForThePool()
    {
        using var listener = StartListener(out var prefix);
        string? asked = null;
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
            asked = context.Request.Url!.AbsolutePath + " " + body.RootElement.GetProperty("params").GetProperty("poolId").GetInt64();
            var answer = new { result = new { data = new { rate = 0.12m, pool = new { id = "p7", rate = 0.15m, asset = new { collectionId = 42L, tokenId = "9" } } } } };
            await context.Response.OutputStream.WriteAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(answer));
            context.Response.Close();
        });
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new PoolApiProvider());
        var coin = new CryptoCurrency(AssetKinds.Primary, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

        var pool = await service.TryInvoke(new NetworkIdRequest2(coin, 7));
        await server;

        Assert.Equal("/81b26aec-82b2-4d0d-8991-4d138ab36af2 7", asked);
        Assert.Equal((7L, 0.12m, 42L, "9", 0.15m), (pool.Amount, pool.Rate, pool.CollectionId, pool.TokenId, pool.PoolRate));
        Assert.Same(coin, pool.Coin);
    }

    [Fact]
    public async Task PoolOffersForAnAmountAreReadInTheCoinsUnitsSkippingThoseWithoutARate()
    {
        string? asked = null;
        var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
        {
            asked = $"{path} {body.GetProperty("poolId").GetInt32()} {body.GetProperty("amount").GetRawText()} {body.GetProperty("allowPartialOffers").GetBoolean()}";
            return new { rates = new object[] { new { id = 5, rate = 0.12m, totalAmount = "15000000000" }, new { id = 6, rate = (decimal?)null, totalAmount = "1" } } };
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PoolOffersApiComponent());
        var dot = new CryptoCurrency(AssetKinds.Primary, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

        var offers = await service.TryInvoke(new PoolOfferRequest(dot, "7", BigDecimal.Parse("2.5"), true));
        await server;

        Assert.Equal("/4e68442a-2e2f-4578-907d-1361c8896cf0 7 25000000000 True", asked);
        var offer = Assert.Single(offers);
        Assert.Equal((5, 0.12m, BigDecimal.Parse("1.5")), ((int)offer.Id, offer.Rate, offer.Amount));
    }

    [Fact]
    public async Task StakingOfferAvailabilityIsAskedOfTheWalletApiOnlyForTheSubstrateNetworks()
    {
        string? asked = null;
        var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
        {
            asked = path + " " + body.GetProperty("offerId").GetString();
            return true;
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new OfferIdApiHandler());
        var offer = new CoinRequestContext(12345, null, null, null, null!, 0.1m, BigDecimal.One, BigDecimal.One, false);
        var dot = new CryptoCurrency(AssetKinds.Primary, "polkadot", "DOT", "Polkadot", 10, "", 0, default);
        var eth = new CryptoCurrency(new ApiNetwork("ethereum", "Ethereum", "", 0), "ethereum", "ETH", "Ethereum", 18, "", 0, default);

        Assert.True(await service.TryInvoke(new CoinApiRequest(dot, offer)));
        await server;
        Assert.Equal("/a3376e48-287a-45fa-b143-45ae6d9cb549 12345", asked);
        // No call is made for a coin of another network: the server took its one call already.
        Assert.False(await service.TryInvoke(new CoinApiRequest(eth, offer)));
    }

    [Fact]
    public async Task RewardsOfTheAddressesOverATimeFrameAreReadInTheCoinsUnits()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CoinList(new CryptoCurrency(polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default))));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address mine = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), polkadot, null!, null)!;
            string? asked = null;
            var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
            {
                asked = $"{path} {body.GetProperty("addresses")[0].GetString()} {body.GetProperty("timeFrame").GetString()}";
                return new
                {
                    cumulativeRewards = new[] { new { timestamp = 1700000000L, value = "10000000000" }, new { timestamp = 1700086400L, value = "30000000000" } },
                    totalCumulativeRewards = "30000000000",
                    dailyRewards = new[] { new { timestamp = 1700086400L, value = "20000000000" } },
                    totalDailyRewards = "20000000000"
                };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new RewardsHandler());

            var rewards = await service.TryInvoke(new AddressListRequest4([mine], "7d"));
            await server;

            Assert.Equal("/fd15e32f-d45a-43b5-9ffc-dea314b40b04 " + mine.Value + " 7d", asked);
            Assert.Equal((3m, 2m), ((decimal)rewards.Cumulative.Total, (decimal)rewards.Daily.Total));
            Assert.Equal([1700000000L, 1700086400L], rewards.Cumulative.Timestamps);
            Assert.Equal([1f, 3f], rewards.Cumulative.Values);
            Assert.Equal([2f], rewards.Daily.Values);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task StakingAnalyticsOfTheAddressesAreReadInTheCoinsUnitsWithTheAddressesNames()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CoinList(new CryptoCurrency(polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default))));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address mine = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), polkadot, null!, null)!;
            mine.Metadata.Set(AppMetadataKeys.AddressName, "Savings", null);
            Address unnamed = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), polkadot, null!, null)!;
            string? asked = null;
            var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
            {
                asked = path + " " + body.GetProperty("addresses")[0].GetString();
                return new
                {
                    totalRewards = "25000000000", avgRewardRate = 0.14f, rewardStakeRatio = 0.02f, totalStake = "0",
                    allocationData = new
                    {
                        byPools = new[] { new { id = "pool-1", amount = "30000000000" }, new { id = "pool-2", amount = "10000000000" } },
                        byAddresses = new[] { new { id = mine.Value, amount = "40000000000" }, new { id = unnamed.Value, amount = "0" } }
                    },
                    globalStatistics = new { totalPools = 12, totalStake = "1000000000000", totalMembers = (int?)null },
                    rewardsData = new
                    {
                        totalDailyRewards = "5000000000", totalCumulativeRewards = "25000000000",
                        cumulativeRewards = new[] { new { timestamp = 1700000000L, value = "20000000000" }, new { timestamp = 1700086400L, value = "25000000000" } },
                        dailyRewards = new[] { new { timestamp = 1700086400L, value = "5000000000" } },
                        timeframes = new[] { new { id = "7d", name = "Week" } }
                    }
                };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new CoinRewardsProvider());

            var info = await service.TryInvoke(new CoinRewardsRequest([mine, unnamed]));
            await server;

            Assert.Equal("/498ed92a-dd3f-4fd5-99d4-e188c6705d08 " + mine.Value, asked);
            Assert.Equal((2.5m, 100m, 12, (int?)null), ((decimal)info.TotalRewards, (decimal)info.TotalStake, info.TotalPools, info.TotalMembers));
            Assert.Equal([2f, 2.5f], info.CumulativeRewards.Values);
            Assert.Equal([1700086400L], info.DailyRewards.Timestamps);
            Assert.Equal(4m, (decimal)info.PoolAllocations.Total);
            Assert.Equal(["pool-1", "pool-2"], info.PoolAllocations.Names);
            Assert.Equal([3f, 1f], info.PoolAllocations.Amounts);
            Assert.Equal(["Savings", unnamed.Value], info.AddressAllocations.Names);
            Assert.Equal("Week", info.Timeframes["7d"]);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task MiningPoolBalancesOfTwoAddressesAreGivenOnlyForTheAddressWithAnAccount()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new NetworkApiHandler()));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            var mine = ClaimTests.Account();
            Address other = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), polkadot, null!, null)!;
            string? asked = null;
            var (baseUrl, server, listener) = StartServer(1, (path, body) =>
            {
                asked = $"{path} {body.GetProperty("params").GetRawText()}";
                return new
                {
                    result = new
                    {
                        data = new
                        {
                            pools = new[]
                            {
                                new
                                {
                                    owner = 3, wallet = new { id = other.Value }, stats = new { hashrate = "12.5", hashrate1h = "11.0" }, coin = "open", inactiveThreshold = "600",
                                    accounts = new[] { new { address = mine.Value, balance = "15000000000", lastShare = "2500000000" } }
                                }
                            }
                        }
                    }
                };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(baseUrl, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PoolsApiProvider());
            var dot = new CryptoCurrency(polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

            var balances = await service.TryInvoke(new CoinAddressesRequest([mine, other], dot), null, default);
            await server;

            Assert.Equal($"/b93268d4-0f7c-4682-b022-7b02d9872a91 {{\"addresses\":[\"{mine.Value}\",\"{other.Value}\"]}}", asked);
            var (address, held) = Assert.Single(balances);
            Assert.Same(mine, address);
            var balance = Assert.Single(held);
            Assert.Equal(("3", other.Value, "12.5", 1.5m, 0.25m, "600"), (balance.Id, balance.Address.Value, balance.Name, (decimal)balance.Balance, (decimal)balance.LastShare, balance.Status));
            Assert.Same(AssetType2.Open, balance.Type);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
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
            var (prefix, server, listener) = StartServer(1, (path, body) =>
            {
                var query = body.GetProperty("params");
                asked = $"{path} {query.GetProperty("id").GetInt32()} {string.Join(" ", query.GetProperty("addresses").EnumerateArray())}";
                return new { result = PoolAnswer(nominator, member) };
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

    [Fact]
    public async Task StakingOverviewOfTheAddressesIsReadInTheCoinsUnitsWithTheirWithdrawalsPoolBalancesAndOffers()
    {
        var (state, asked) = await GetStakingOverviewAsync(Mine);

        Assert.Equal("/1489e0ad-1571-489e-a2fd-eb92e34ee2de " + Mine.Value, asked);
        Assert.Equal(("polkadot", 2m, 0m, 0.14m, 0.02m), (state.Coin.Id.Value, (decimal)state.TotalStake, state.TotalRewardRate, state.Primary, state.Secondary));
        Assert.Same(Currency.Default, state.Currency);
        // The staked amount is the addresses' own, not the other members'.
        Assert.Equal([(MetricKeys.MemberRewards, 1.5m), (MetricKeys.StakedAmount, 2m)], state.Metrics.Select(metric => (metric.Key, (decimal)metric.Value)));
        // One entry per withdrawal of the addresses' memberships, in whole minutes to wait (none once it is due).
        Assert.Equal([("7", "P7", 0.5m, 90), ("7", "P7", 0.1m, 0)], state.Stakes.Select(stake => (stake.PoolId, stake.Symbol, (decimal)stake.Amount, stake.MinutesUntilAvailable)));
        Assert.All(state.Stakes, stake => Assert.Same(Mine, stake.Address));
        // A pool without stake has no balance.
        var balance = Assert.Single(state.Balances);
        Assert.Equal(("7", Account.Value, "Pool 7", "P7", 5m, 3m, 0.14m), (balance.Id, balance.Address.Value, balance.Name, balance.Symbol, (decimal)balance.Balance,
            (decimal)balance.Rewards, balance.RewardRate));
        Assert.Same(AssetType2.Open, balance.Type);
        // An offer of another address leaves its slot empty; the free liquidity is what was not taken.
        Assert.Equal(2, state.Offers.Length);
        Assert.Null(state.Offers[1]);
        var offer = state.Offers[0]!;
        Assert.Equal((11L, "pool-7", 0.12m, 7m, 10m, true), (offer.Id, offer.AssetId, offer.Rate, (decimal)offer.Available, (decimal)offer.Liquidity, offer.IsFull));
        Assert.Same(Mine, offer.Address);
    }

    [Fact]
    public async Task StakingOverviewOfNoAddressesHasNoWithdrawalsFiguresOrPoolBalances()
    {
        var (state, asked) = await GetStakingOverviewAsync();

        Assert.Equal("/1489e0ad-1571-489e-a2fd-eb92e34ee2de ", asked);
        Assert.Empty(state.Stakes);
        Assert.Empty(state.Metrics);
        Assert.Empty(state.Balances);
        Assert.Equal([null, null], state.Offers);
    }

    private static readonly Address Mine = CreateAddress("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");

    private static readonly Address Account = CreateAddress("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48");

    /// <summary>
    /// Asks the started app's API service for the staking overview of the addresses, as a screen
    /// would (nothing in the app sends it yet), the wallet API a server on this machine: pool 7 has
    /// Mine (with a withdrawal due in 90 minutes and one due already) and another member; pool 8 has
    /// no stake; Mine and the other member have an offer each.
    /// </summary>
    private static async Task<(StakingState State, string? Asked)> GetStakingOverviewAsync(params Address[] addresses)
    {
        var other = CreateAddress("90b5ab205c6974c9ea841be688864633dc9ca8a357843eeacf2314649965fe22");
        var asset = new { id = "pool-7", name = "Pool 7", symbol = "P7" };
        var soon = DateTime.UtcNow.AddMinutes(90.5);
        var members = new object[]
        {
            new { address = Mine.Value, amount = "20000000000", lastReward = "0", pendingWithdrawals = new[] { new { amount = "5000000000", availableAt = soon },
                new { amount = "1000000000", availableAt = DateTime.UtcNow.AddDays(-1) } } },
            new { address = other.Value, amount = "30000000000", lastReward = "0", pendingWithdrawals = new[] { new { amount = "7000000000", availableAt = soon } } }
        };
        var overview = new
        {
            result = new
            {
                totalStake = "20000000000", totalRewardRate = (decimal?)null, totalMemberRewards = "15000000000", pools = new object[]
                {
                    new { id = 7, type = "open", status = "open", address = new { id = Account.Value }, asset, totalStake = "50000000000", rewards = "30000000000", rewardRate = 0.14m, members },
                    new { id = 8, type = "blocked", status = "blocked", address = new { id = Account.Value }, asset, totalStake = "0", rewards = "0", rewardRate = 0.1m, members = Array.Empty<object>() }
                }
            },
            result2 = new
            {
                offers = new[]
                {
                    new { id = 11L, rate = 0.12m, pools = new[] { new { asset } }, amount = "30000000000", liquidity = "100000000000", address = new { id = Mine.Value }, status = "Full" },
                    new { id = 12L, rate = 0.1m, pools = new[] { new { asset } }, amount = "0", liquidity = "1", address = new { id = other.Value }, status = "open" }
                }
            },
            result3 = new { primary = 0.14m, secondary = 0.02m }
        };
        string? asked = null;
        StakingState? state = null;
        await StartedApp.RunWithWalletApiAsync((path, body) =>
        {
            asked = $"{path} {string.Join(" ", body.GetProperty("params").GetProperty("addresses").EnumerateArray())}";
            return new { result = overview };
        }, async _ => state = await IDordelixService<BalanceService>.Instance.TryInvoke<BalanceService, AddressRequest2, ValueTask<StakingState>>(new AddressRequest2(addresses, Polkadot)));
        return (state!, asked);
    }

    private static AddressNetwork Polkadot => (AddressNetwork)AssetKinds.Primary;

    private static readonly Coin Dot = new CryptoCurrency(Polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

    internal static Address CreateAddress(string publicKey) => NetworkAddress.FromPublicKey(Convert.FromHexString(publicKey), Polkadot, null!, null)!;
}
