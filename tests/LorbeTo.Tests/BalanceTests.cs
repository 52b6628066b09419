using System.Reactive.Linq;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// Coins and balances: the built-in coins and the coin cache of the data service, the batching of
/// balance requests, the balances and collectibles jobs, bitcoin balances with their unspent outputs,
/// token allowances and the balances to migrate; each through the service the configuration
/// (AppConfigurationExtensions) gives its handler to, the wallet API a small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class BalanceTests
{
    [Fact]
    public async Task BuiltInCoinsAreAnsweredByKeyOnTheirNetworks()
    {
        // ConfigureData adds the built-in coin list to the data service (ApiContext), behind the coin cache.
        var service = new DataServiceOwner();
        Assert.True(service.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(service.Components.TryAdd(new CryptoCurrencyApiComponent()));

        using var coins = await ApiClient.GetCoinsAsync(service, new PooledReadOnlyList<ItemKey>([
            new ItemKey("bitcoin", AssetKinds.Bitcoin), new ItemKey("matic", AssetKinds.Polygon), new ItemKey("selnerex", AssetKinds.SelnerexRelaychain),
            new ItemKey("selnerex", AssetKinds.CanaryRelaychain), new ItemKey("bitcoin", AssetKinds.Ethereum)
        ]), null, default);

        // The same coin id on two networks is two coins; a coin asked on a network it isn't on is none.
        Assert.Equal(4, coins.Count);
        var bitcoin = (CryptoCurrency)coins[new ItemKey("bitcoin", AssetKinds.Bitcoin)];
        Assert.Equal(("BTC", 8), (bitcoin.Symbol, bitcoin.GetDecimals()));
        Assert.Equal("0x0000000000000000000000000000000000001010", Assert.IsType<ChainInfo2>(coins[new ItemKey("matic", AssetKinds.Polygon)]).Address);
        Assert.Equal("ENJ", ((CryptoCurrency)coins[new ItemKey("selnerex", AssetKinds.SelnerexRelaychain)]).Symbol);
        Assert.Equal("CENJ", ((CryptoCurrency)coins[new ItemKey("selnerex", AssetKinds.CanaryRelaychain)]).Symbol);
    }

    [Fact]
    public async Task CachedCoinDecoratorAnswersTheSecondRequestFromItsCache()
    {
        // ConfigureData adds the decorator to the data service (ApiContext).
        var service = new DataServiceOwner();
        var source = new CoinSource();
        Assert.True(service.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(service.Components.TryAdd(source));

        var first = await service.TryInvoke(ApiProviderRequest.Instance);
        var second = await service.TryInvoke(ApiProviderRequest.Instance);

        // Asked by keys, as the app's handlers ask (ApiClient.GetCoinsAsync): only the known ones.
        var byKeys = await ApiClient.GetCoinsAsync(service, new PooledReadOnlyList<ItemKey>([source.Coin.Id, new ItemKey("btc", "eth")]), null, default);

        Assert.Equal(1, source.Calls);
        Assert.Equal(2, first.Count);
        Assert.Same(source.Coin, second[source.Coin.Id]);
        Assert.Same(source.Coin, Assert.Single(byKeys).Value);
    }

    [Fact]
    public async Task BalanceRequestsOfOneWindowGoOutAsOneBatchAndSameAddressSharesItsResult()
    {
        var network = new AddressNetwork("polkadot", "Polkadot", "", 0, 0);
        Address first = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), network, null!, null)!;
        Address second = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), network, null!, null)!;
        var handler = new BatchHandler();
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new ApiRequestDecorator(50)));
        Assert.True(service.Components.TryAdd(handler));

        var a = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(first)).AsTask();
        var b = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(second)).AsTask();
        var c = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(first)).AsTask();
        var results = await Task.WhenAll(a, b, c).WaitAsync(TimeSpan.FromSeconds(10));

        Assert.Equal(1, handler.Batches);
        Assert.Equal(2, handler.Requests);
        Assert.Equal(CoinOf(first), results[0][0].Coin);
        Assert.Equal(CoinOf(second), results[1][0].Coin);
        Assert.Equal(results[0], results[2]);

        // A request after the batch went out opens a new one.
        var later = await service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(second)).AsTask().WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Equal(2, handler.Batches);
        Assert.Equal(2m, later[0].FiatValue);
    }

    [Fact]
    public async Task AFailedBatchFailsEveryRequestOfItWithTheSameError()
    {
        var network = new AddressNetwork("polkadot", "Polkadot", "", 0, 0);
        Address first = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), network, null!, null)!;
        Address second = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), network, null!, null)!;
        var handler = new BatchHandler { Failure = new InvalidOperationException("balances down") };
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new ApiRequestDecorator(50)));
        Assert.True(service.Components.TryAdd(handler));

        var a = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(first)).AsTask();
        var b = service.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(second)).AsTask();

        var errorA = await Assert.ThrowsAsync<InvalidOperationException>(() => a.WaitAsync(TimeSpan.FromSeconds(10)));
        var errorB = await Assert.ThrowsAsync<InvalidOperationException>(() => b.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Same(handler.Failure, errorA);
        Assert.Same(errorA, errorB);
        Assert.Equal(1, handler.Batches);
    }

    [Fact]
    public async Task BalancesOfTwoAddressesOnTwoChainsComeFromOneBalancesJobInTheirCoinsUnits()
    {
        // One job call that answers both chains at once.
        var (prefix, asked, listener) = StartServer(new
        {
            job = new { id = "j-1" },
            chains = new object[]
            {
                new { type = "updated", chain = "bitcoin", addresses = new[] { new { address = Btc, balances = new[] { new { id = "bitcoin", balance = "150000000", price = 40000m } } } } },
                new { type = "updated", chain = "ethereum", addresses = new[] { new { address = Eth, balances = new[] { new { id = "ethereum", balance = "2500000000000000000", price = 2000m } } } } }
            }
        });
        using var _ = listener;
        var (data, api) = CreateBalanceServices(prefix, ApiStatus.Balances);
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address bitcoin = EncodedAddress.Parse(Btc, (BitcoinLikeNetwork)AssetKinds.Bitcoin, "", null!, null)!;
            Address ethereum = NetworkAddress2.Parse(Eth, AssetKinds.Ethereum, null!, null!, null!)!;

            var a = api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(bitcoin)).AsTask();
            var b = api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(ethereum)).AsTask();
            var results = await Task.WhenAll(a, b).WaitAsync(TimeSpan.FromSeconds(10));

            Assert.Equal("{\"addresses\":[{\"chain\":\"bitcoin\",\"addresses\":[\"" + Btc + "\"]},{\"chain\":\"ethereum\",\"addresses\":[\"" + Eth + "\"]}],\"jobId\":null}",
                await asked);
            var btcBalance = Assert.Single(results[0]);
            Assert.Equal(("BTC", 1.5m, (decimal?)40000m), (((CryptoCurrency)btcBalance.Coin).Symbol, (decimal)btcBalance.Balance, btcBalance.FiatValue));
            var ethBalance = Assert.Single(results[1]);
            Assert.Equal(("ETH", 2.5m), (((CryptoCurrency)ethBalance.Coin).Symbol, (decimal)ethBalance.Balance));
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task CollectiblesOfTwoAddressesAreCountedWithTheFloorPriceInTheCoinAndAnUnpricedOneWithout()
    {
        // The collectibles job answers an asset count per address; only the priced one names a coin.
        var (prefix, asked, listener) = StartServer(new
        {
            job = new { id = "j-2" },
            chains = new object[]
            {
                new { type = "updated", chain = "bitcoin", addresses = new object[] { new { address = Btc, totalAssets = 3 } } },
                new { type = "updated", chain = "ethereum", addresses = new object[] { new { address = Eth, totalAssets = 7, floorPrice = "50000000000000000", coinId = "ethereum" } } }
            }
        });
        using var _ = listener;
        var (data, api) = CreateBalanceServices(prefix, ApiStatus.FetchAssetBalances);
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address bitcoin = EncodedAddress.Parse(Btc, (BitcoinLikeNetwork)AssetKinds.Bitcoin, "", null!, null)!;
            Address ethereum = NetworkAddress2.Parse(Eth, AssetKinds.Ethereum, null!, null!, null!)!;

            var a = api.TryInvoke<BalanceService, CollectibleBalanceRequest, ValueTask<ApiValue>>(new CollectibleBalanceRequest(bitcoin)).AsTask();
            var b = api.TryInvoke<BalanceService, CollectibleBalanceRequest, ValueTask<ApiValue>>(new CollectibleBalanceRequest(ethereum)).AsTask();
            var results = await Task.WhenAll(a, b).WaitAsync(TimeSpan.FromSeconds(10));

            Assert.Contains("\"chain\":\"ethereum\"", await asked);
            Assert.Equal((3, (Coin?)null, (decimal?)null), (results[0].Count, results[0].Coin, results[0].FloorPrice));
            Assert.Equal((7, "ETH", (decimal?)0.05m), (results[1].Count, ((CryptoCurrency)results[1].Coin!).Symbol, results[1].FloorPrice));
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task BalancesOfTwoBitcoinAddressesComeWithTheirUnspentOutputsInTheFeeCoinsUnit()
    {
        // The coins the app knows, on the data service (ApiContext) as ConfigureData holds them.
        var bitcoin = new BitcoinLikeNetwork("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0);
        var btc = new CryptoCurrency(bitcoin, "bitcoin", "BTC", "Bitcoin", 8, "", 0, default);
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CoinList(btc)));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            var segwit = EncodedAddress.FromPublicKeyBytes(Convert.FromHexString("0279BE667EF9DCBBAC55A06295CE870B07029BFCDB2DCE28D959F2815B16F81798"), bitcoin, null!, null)!;
            var taproot = EncodedAddress.Parse("bc1p0xlxvlhemja6c4dqv22uapctqupfhlxm9h8z3k2e72q4k9hcz7vqzk5jj0", bitcoin, null!, null!, null)!;
            // A UTXO server on this machine: each address's balance and outputs, in satoshis.
            var utxos = new Dictionary<string, object>
            {
                [segwit.Value] = new { address = segwit.Value, balance = "150000000", path = "m/0/0",
                    utxoInfos = new[] { new { txOutputN = 0, value = "100000000", txHash = "aa" }, new { txOutputN = 2, value = "50000000", txHash = "bb" } } },
                [taproot.Value] = new { address = taproot.Value, balance = "2500", path = "m/0/1", utxoInfos = new[] { new { txOutputN = 1, value = "2500", txHash = "cc" } } }
            };
            var paths = new List<string>();
            var (prefix, server, listener) = StartWalletApi(2, (path, body) =>
            {
                lock (paths)
                    paths.Add(path);
                return new[] { utxos[body.GetProperty("address").GetString()!] };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new UtxoProvider());

            using var first = await service.TryInvoke<BalanceService, AddressedApiRequest, ValueTask<PooledReadOnlyList<Balance>>>(new AddressedApiRequest(segwit));
            using var second = await service.TryInvoke<BalanceService, AddressedApiRequest, ValueTask<PooledReadOnlyList<Balance>>>(new AddressedApiRequest(taproot));
            await server;

            Assert.Equal(["/bitcoin/utxos", "/bitcoin/utxos"], paths);
            var segwitBalance = Assert.Single(first);
            Assert.Same(segwit, segwitBalance.Address);
            Assert.Equal(1.5m, (decimal)segwitBalance.Amount);
            Assert.Equal([(0, 1m, "aa"), (2, 0.5m, "bb")], segwitBalance.Inputs.AsList().Select(i => (i.OutputIndex, (decimal)i.Value, i.TransactionHash)));
            var taprootBalance = Assert.Single(second);
            Assert.Same(taproot, taprootBalance.Address);
            Assert.Equal(0.000025m, (decimal)taprootBalance.Amount);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task UnspentOutputsAreAskedOnlyOfABitcoinLikeAddressAndAllowancesOnlyOfAnEvmToken()
    {
        // No endpoint and no HTTP component: a request that got past the checks would fail.
        var service = ApiTests.CreateService(new UtxoProvider(), new AllowanceHandler());
        var evm = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", new ApiNetwork("ethereum", "Ethereum", "", 0), null!, null!, null!);
        var bitcoin = EncodedAddress.Parse("bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", new BitcoinLikeNetwork("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0), null!, null!, null)!;

        using (var balances = await service.TryInvoke<BalanceService, AddressedApiRequest, ValueTask<PooledReadOnlyList<Balance>>>(new AddressedApiRequest(evm)))
            Assert.Empty(balances);
        Assert.Equal(0m, (decimal)await service.TryInvoke<BalanceService, AllowanceRequest, ValueTask<Singulink.Numerics.BigDecimal>>(
            new AllowanceRequest(bitcoin, bitcoin, bitcoin)));
    }

    [Fact]
    public async Task TokenAllowanceIsReadInTheFeeCoinsUnit()
    {
        var network = new ApiNetwork("ethereum", "Ethereum", "", 0);
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CoinList(new CryptoCurrency(network, "ethereum", "ETH", "Ether", 18, "", 0, default))));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            string? query = null;
            var (prefix, server, listener) = StartWalletApi(1, (_, body) =>
            {
                query = $"{body.GetProperty("contractAddress").GetString()} {body.GetProperty("owner").GetString()} {body.GetProperty("spender").GetString()}";
                return "2500000000000000000";
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new AllowanceHandler());
            Address Parse(string text) => NetworkAddress2.Parse(text, network, null!, null!, null!)!;

            var allowance = await service.TryInvoke<BalanceService, AllowanceRequest, ValueTask<Singulink.Numerics.BigDecimal>>(new AllowanceRequest(
                Parse("0xa0b86991c6218b36c1d19d4a2e9eb0ce3606eb48"), Parse("0x52908400098527886e0f7030069857d2e4169ee7"), Parse("0x8617e340b3d01fa5f11f306f4090fd50e238070d")));
            await server;

            Assert.Equal("0xA0b86991c6218b36c1d19D4a2e9Eb0cE3606eB48 0x52908400098527886E0F7030069857D2E4169EE7 0x8617E340B3D01FA5F11F306F4090FD50E238070D", query);
            Assert.Equal(2.5m, (decimal)allowance);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task MigrationBalancesOfTwoAddressesAreSortedByTheirStateOnTheChainsNetwork()
    {
        // The chain info names the app's main network; the data service (ApiContext) knows it.
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var application = IDordelixService<IDordelixApplication>.Instance;
        application.Metadata.Set(AppMetadataKeys.ChainInfo, new ChainInfo(default, null!, new ChainInfo.ConfigSettings(0, 0, []), "polkadot", null!, [], null, null, null!), null);
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new NetworkInfoHandler()));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            var polkadot = (AddressNetwork)AssetKinds.Primary;
            Address first = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), polkadot, null!, null)!;
            Address second = NetworkAddress.FromPublicKey(Convert.FromHexString("8eaf04151687736326c9fea17e25fc5287613693c912909cb226aa4794f26a48"), polkadot, null!, null)!;
            string? chains = null;
            var (prefix, server, listener) = StartWalletApi(1, (_, body) =>
            {
                chains = body.GetRawText();
                return new object[]
                {
                    new { address = first.Value, assetBalance = 3, projectBalance = 2, projectMigrationStatus = "unmigrated", assetMigrationStatus = "Unmigrated" },
                    new { address = second.Value.ToLowerInvariant(), assetBalance = 5, projectBalance = 4, projectMigrationStatus = "migrated", assetMigrationStatus = "unknown" }
                };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new BalanceMigrationHandler());

            var result = await ApiClient.GetMigrationsAsync(service, [first, second, first], null, default);
            await server;

            Assert.Equal($"{{\"addresses\":[{{\"chain\":\"polkadot\",\"addresses\":[\"{first.Value}\",\"{second.Value}\"]}}]}}", chains);
            var toMigrate = Assert.Single(result.Migrations);
            Assert.Same(first, toMigrate.Key);
            Assert.Equal(5, toMigrate.Value.GetCount());
            Assert.Same(polkadot, toMigrate.Value.Network);
            // The second address's assets are of unknown state and its projects migrated: only the
            // assets are pending; the address matched in another letter case.
            var pending = Assert.Single(result.Pending);
            Assert.Same(second, pending.Key);
            Assert.Equal(5, pending.Value.GetCount());
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
            application.Metadata.Remove(AppMetadataKeys.ChainInfo, out _);
        }
    }

    private sealed class CoinSource : IApiHandlerComponent<ApiContext, ApiProviderRequest, ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>>
    {
        private static readonly ApiNetwork Network = new("eth", "Ethereum", "", 0);

        public readonly CryptoCurrency Coin = new(Network, "eth", "ETH", "Ether", 18, "", 0, default);

        public readonly CryptoCurrency Token = new(Network, "usdc", "USDC", "USD Coin", 6, "", 0, default);

        public int Calls;

        public ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>> TryInvoke(ApiProviderRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Calls);
            var coins = new DictionarySlim<ItemKey, Coin>();
            coins.GetOrAddValueRef(Coin.Id) = Coin;
            coins.GetOrAddValueRef(Token.Id) = Token;
            return new ValueTask<PooledReadOnlyDictionarySlim<ItemKey, Coin>>(coins);
        }
    }

    /// <summary>
    /// Stands for the service's balance batch handler: counts the batches and settles each state.
    /// </summary>
    private sealed class BatchHandler : IApiHandlerComponent<BalanceService, BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>>, ValueTask<bool?>>
    {
        public int Batches;
        public int Requests;
        public Exception? Failure;

        public ValueTask<bool?> TryInvoke(BatchApiRequest<BalanceRequest2, PooledReadOnlyList<ApiItem>> request, BalanceService owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref Batches);
            if (Failure != null)
                throw Failure;
            foreach (var (key, state) in request.ResultsByKey)
            {
                Interlocked.Increment(ref Requests);
                state.TrySetResult(PooledReadOnlyList.Get(ApiItem.Create(CoinOf(key.Address), 2m)));
            }

            return new ValueTask<bool?>(true);
        }
    }

    private static Coin CoinOf(Address address) => new CryptoCurrency(address.Network, address.Value, "DOT", "Polkadot", 10, "", 0, default);

    /// <summary>
    /// The API context with the built-in coins (ConfigureData) and the API service with the
    /// batching decorator and the balance jobs' handlers (ConfigureBalanceService), the balances API
    /// at prefix.
    /// </summary>
    private static (DataServiceOwner Data, ApiServiceOwner Api) CreateBalanceServices(string prefix, ApiStatus api)
    {
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CryptoCurrencyApiComponent()));
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0, api)));
        Assert.True(service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
        Assert.True(service.Components.TryAdd(new ApiRequestDecorator(50)));
        Assert.True(service.Components.TryAdd(new BalanceApiProvider()));
        Assert.True(service.Components.TryAdd(new AssetBalanceApiHandler()));
        return (data, service);
    }

    private const string Btc = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4";

    internal const string Eth = "0x52908400098527886E0F7030069857D2E4169EE7";
}
