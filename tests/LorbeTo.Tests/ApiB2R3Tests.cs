using System;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Extensions;
using Singulink.Numerics;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The staking, pool, reward and offer requests, each invoked on the app's API service with the
/// component AppConfigurationExtensions.ConfigureBalanceService adds to it; the wallet API is a
/// small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ApiB2R3Tests
{
    [Fact]
    public async Task StakingOfferAvailabilityIsAskedOfTheWalletApiOnlyForTheSubstrateNetworks()
    {
        string? asked = null;
        var (prefix, server, listener) = ApiAR3Tests.StartWalletApi(1, (path, body) =>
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
    public async Task PoolOffersForAnAmountAreReadInTheCoinsUnitsSkippingThoseWithoutARate()
    {
        string? asked = null;
        var (prefix, server, listener) = ApiAR3Tests.StartWalletApi(1, (path, body) =>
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
            string? asked = null;
            var (prefix, server, listener) = ApiAR3Tests.StartWalletApi(1, (path, body) =>
            {
                asked = path + " " + body.GetProperty("addresses")[0].GetString();
                return new
                {
                    totalRewards = "25000000000", avgRewardRate = 0.14f, rewardStakeRatio = 0.02f, totalStake = "0",
                    allocationData = new
                    {
                        byPools = new[] { new { id = "pool-1", amount = "30000000000" }, new { id = "pool-2", amount = "10000000000" } },
                        byAddresses = new[] { new { id = mine.Value, amount = "40000000000" } }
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

            var info = await service.TryInvoke(new CoinRewardsRequest([mine]));
            await server;

            Assert.Equal("/498ed92a-dd3f-4fd5-99d4-e188c6705d08 " + mine.Value, asked);
            Assert.Equal((2.5m, 100m, 12, (int?)null), ((decimal)info.TotalRewards, (decimal)info.TotalStake, info.TotalPools, info.TotalMembers));
            Assert.Equal([2f, 2.5f], info.CumulativeRewards.Values);
            Assert.Equal([1700086400L], info.DailyRewards.Timestamps);
            Assert.Equal(4m, (decimal)info.PoolAllocations.Total);
            Assert.Equal(["pool-1", "pool-2"], info.PoolAllocations.Names);
            Assert.Equal([3f, 1f], info.PoolAllocations.Amounts);
            Assert.Equal(["Savings"], info.AddressAllocations.Names);
            Assert.Equal("Week", info.Timeframes["7d"]);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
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
            var (prefix, server, listener) = ApiAR3Tests.StartWalletApi(1, (path, body) =>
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
    public async Task StakingPoolOfAnAddressIsTheBestMatchWithItsFreeCapacityAndARequestWithoutMemoIsRefused()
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
            var (prefix, server, listener) = ApiAR3Tests.StartWalletApi(1, (path, body) =>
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

            Assert.Null(await service.TryInvoke(new CoinAddressRequest(dot, mine, null!)));
            var pool = await service.TryInvoke(new CoinAddressRequest(dot, mine, "memo"));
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
    public async Task WalletCodesAreConfirmedByTheWalletApiAndARequestWithoutCodesIsNotSent()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var address = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), polkadot, null!, null)!;
        string? asked = null;
        var (prefix, server, listener) = ApiAR3Tests.StartWalletApi(1, (path, body) =>
        {
            asked = $"{path} {Convert.ToHexString(body.GetProperty("address").GetBytesFromBase64())} {body.GetProperty("walletCode").GetString()} {body.GetProperty("confirmationCode").GetString()}";
            return true;
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new WalletRequestHandler());

        Assert.False(await service.TryInvoke(new WalletConfirmationRequest(address, "", "")));
        Assert.True(await service.TryInvoke(new WalletConfirmationRequest(address, "W-1", "C-2")));
        await server;

        Assert.Equal("/6da3b42a-e372-4e52-8534-772cf7b177de D43593C715FDD31C61141ABD04A99FD6822C8558854CCDE39A5684E7A56DA27D W-1 C-2", asked);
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
