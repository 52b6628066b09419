using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Fee, balance and network requests invoked on the app's API service (ApiOwner = BalanceService),
/// with the components AppConfigurationExtensions.ConfigureBalanceService adds to it; the wallet
/// API is a small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ApiAR3Tests
{
    /// <summary>
    /// A wallet API on this machine: each call's path and "params" go to answer, which gives the
    /// "data" of the reply.
    /// </summary>
    internal static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(int calls, Func<string, JsonElement, object?> answer)
    {
        var listener = new HttpListener();
        var port = Random.Shared.Next(20000, 60000);
        var prefix = $"http://127.0.0.1:{port}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < calls; i++)
            {
                var context = await listener.GetContextAsync();
                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                var data = answer(context.Request.Url!.AbsolutePath, body.RootElement.GetProperty("params"));
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data } }));
                context.Response.Close();
            }
        });
        return (prefix, server, listener);
    }

    [Fact]
    public async Task GasFeeEstimateOfAnEvmNetworkIsReadInGweiWithTheMiddleTierAsDefault()
    {
        string? path = null;
        var (prefix, server, listener) = StartWalletApi(1, (p, _) =>
        {
            path = p;
            return new
            {
                fees = new object[]
                {
                    new { speed = "slow", waitingTime = "10 min", value = "20", priorityValue = 1m },
                    new { speed = "normal", waitingTime = "3 min", value = "30", priorityValue = 1.5m },
                    new { speed = "fast", waitingTime = "30 s", value = "45.5", priorityValue = (decimal?)null }
                },
                message = "busy"
            };
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new FeeEstimateHandler());

        var estimate = await service.TryInvoke<BalanceService, NetworkRequest6, ValueTask<GasFeeEstimate>>(new NetworkRequest6(new ApiNetwork("ethereum", "Ethereum", "", 0)));
        await server;

        Assert.Equal("/ethereum/gas-fees", path);
        Assert.Equal(["slow", "normal", "fast"], Array.ConvertAll(estimate.Fees, f => f.Speed));
        Assert.Equal([0.00000002m, 0.00000003m, 0.0000000455m], Array.ConvertAll(estimate.Fees, f => f.Amount));
        Assert.Equal(0.00000003m, estimate.DefaultAmount);
        Assert.Equal(1.5m, estimate.Fees[1].PriorityValue);
        Assert.Equal("busy", estimate.Message);
    }

    [Fact]
    public async Task GasFeeEstimateIsRefusedForANetworkWithoutFeeTiersWithoutACall()
    {
        // No endpoint and no HTTP component: a request that got past the check would fail.
        var service = ApiTests.CreateService(new FeeEstimateHandler());

        Assert.Null(await service.TryInvoke<BalanceService, NetworkRequest6, ValueTask<GasFeeEstimate>>(new NetworkRequest6(new AddressNetwork("westend", "Westend", "", 0, 42))));
    }

    [Fact]
    public async Task UnspentOutputsAreAskedOnlyOfABitcoinLikeAddressAndAllowancesOnlyOfAnEvmToken()
    {
        // No endpoint and no HTTP component: a request that got past the checks would fail.
        var service = ApiTests.CreateService(new UtxoProvider(), new AllowanceHandler());
        var evm = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", new ApiNetwork("ethereum", "Ethereum", "", 0), null!, null!, null!);
        var bitcoin = EncodedAddress.Parse("bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", new clm("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0), null!, null!, null)!;

        using (var balances = await service.TryInvoke<BalanceService, AddressedApiRequest, ValueTask<PooledReadOnlyList<Balance>>>(new AddressedApiRequest(evm)))
            Assert.Empty(balances);
        Assert.Equal(0m, (decimal)await service.TryInvoke<BalanceService, AllowanceRequest, ValueTask<Singulink.Numerics.BigDecimal>>(
            new AllowanceRequest(bitcoin, bitcoin, bitcoin)));
    }

    [Fact]
    public async Task WalletNameIsResolvedToItsAddressOnTheRequestsNetwork()
    {
        // A name service on this machine: the names it knows, per network endpoint.
        var names = new Dictionary<string, string> { ["/ethereum/wallets-address alice"] = "0x52908400098527886e0f7030069857d2e4169ee7" };
        var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
            names.GetValueOrDefault($"{path} {System.Text.Encoding.UTF8.GetString(body.GetProperty("payload").GetBytesFromBase64())}"));
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ChainNameHandler());

        var address = await service.TryInvoke<BalanceService, NetworkApiRequest5, ValueTask<string>>(
            new NetworkApiRequest5(new ApiNetwork("ethereum", "Ethereum", "", 0), System.Text.Encoding.UTF8.GetBytes("alice")));
        await server;

        Assert.Equal("0x52908400098527886e0f7030069857d2e4169ee7", address);
    }

    [Fact]
    public async Task BalancesOfTwoBitcoinAddressesComeWithTheirUnspentOutputsInTheFeeCoinsUnit()
    {
        // The coins the app knows, on the data service (ApiContext) as ConfigureData holds them.
        var bitcoin = new clm("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0);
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
                [segwit.bksg] = new { address = segwit.bksg, balance = "150000000", path = "m/0/0",
                    utxoInfos = new[] { new { txOutputN = 0, value = "100000000", txHash = "aa" }, new { txOutputN = 2, value = "50000000", txHash = "bb" } } },
                [taproot.bksg] = new { address = taproot.bksg, balance = "2500", path = "m/0/1", utxoInfos = new[] { new { txOutputN = 1, value = "2500", txHash = "cc" } } }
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
    public async Task ExchangeRatesHandedToTheApplicationConvertCoinsToDollarsAndAcross()
    {
        // The application as ConfigureApplicationServices holds the rate handler; its rates are
        // kept in the storage service (HandlerTarget) of ConfigureStorage.
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var folder = System.IO.Directory.CreateTempSubdirectory("lorbeto-rates-").FullName;
        var previous = IDordelixService<HandlerTarget>.Optional;
        var storage = new StorageServiceOwner();
        var sqlite = new SqliteApiHandler(folder);
        Assert.True(storage.Components.TryAdd(sqlite));
        IDordelixService<HandlerTarget>.Initialize(storage);
        try
        {
            var application = new DordelixApplication();
            Assert.True(application.Components.TryAdd(new ExchangeRateHandler()));
            var network = new ApiNetwork("ethereum", "Ethereum", "", 0);
            var eth = new CryptoCurrency(network, "ethereum", "ETH", "Ether", 18, "", 0, default);
            var usdc = new CryptoCurrency(network, "usd-coin", "USDC", "USD Coin", 6, "", 0, default);
            // Rates against the dollar: units of each coin one dollar buys.
            var rates = new Dictionary<ApiItemKey, decimal> { [eth] = 0.0004m, [usdc] = 1.25m };

            await ApiClient.fhx(application, Currency.usDollar, rates, null, default);
            var ethInDollars = await application.TryInvoke<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>(new CurrencyConversionRequest(eth, Currency.usDollar))
                .FirstAsync().ToTask();
            var dollarsInUsdc = await application.TryInvoke<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>(new CurrencyConversionRequest(Currency.usDollar, usdc))
                .FirstAsync().ToTask();
            var ethInUsdc = await application.TryInvoke<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>(new CurrencyConversionRequest(eth, usdc))
                .FirstAsync().ToTask();

            Assert.Equal(2500m, ethInDollars);
            Assert.Equal(1.25m, dollarsInUsdc);
            Assert.Equal(3125m, ethInUsdc);
        }
        finally
        {
            IDordelixService<HandlerTarget>.Initialize(previous);
            await sqlite.DisposeAsync();
            System.IO.Directory.Delete(folder, true);
        }
    }

    [Fact]
    public async Task DerivationPathsOfAnAddressAreAskedWithItsOptionsAndMappedByAddress()
    {
        JsonElement asked = default;
        var (prefix, server, listener) = StartWalletApi(1, (_, body) =>
        {
            asked = body.Clone();
            return new[] { new { address = "0xa", path = "m/44'/60'/0'/0/0" }, new { address = "0xb", path = "m/44'/60'/0'/0/1" } };
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new DerivationPathHandler());
        var address = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", new ApiNetwork("ethereum", "Ethereum", "", 0), null!, null!, null!);

        using var paths = await ApiClient.fjc(service, address, true, false, 2, null, default);
        await server;

        Assert.Equal("0x52908400098527886E0F7030069857D2E4169EE7 True False 2",
            $"{asked.GetProperty("address").GetString()} {asked.GetProperty("onlyUnused").GetBoolean()} {asked.GetProperty("isChange").GetBoolean()} {asked.GetProperty("limit").GetInt32()}");
        Assert.Equal("m/44'/60'/0'/0/1", paths["0xb"]);
        Assert.Equal(2, paths.Count);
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
    public async Task SubstrateAddressTextIsParsedOnItsNetworkAndLeftToOthersElsewhere()
    {
        // ConfigureData holds the substrate parser on the data service (ApiContext).
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new NetworkApiHandler()));
        var substrate = new AddressNetwork("substrate", "Substrate", "", 0, 42);
        const string text = "5GrwvaEF5zXb26Fz9rcQpDWS57CtERHpNehXCPcNoHGKutQY";

        using var parsed = await ApiClient.ParseAsync(data, text, substrate, default, null, default, null, default);
        using var onEvm = await ApiClient.ParseAsync(data, text, new ApiNetwork("ethereum", "Ethereum", "", 0), default, null, default, null, default);

        Assert.Equal(text, Assert.Single(parsed).bksg);
        Assert.Same(substrate, ((INetworkRequest)parsed[0]).Network);
        Assert.Empty(onEvm);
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
                    new { address = first.bksg, assetBalance = 3, projectBalance = 2, projectMigrationStatus = "unmigrated", assetMigrationStatus = "Unmigrated" },
                    new { address = second.bksg.ToLowerInvariant(), assetBalance = 5, projectBalance = 4, projectMigrationStatus = "migrated", assetMigrationStatus = "unknown" }
                };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new BalanceMigrationHandler());

            var result = await ApiClient.GetMigrationsAsync(service, [first, second, first], null, default);
            await server;

            Assert.Equal($"{{\"addresses\":[{{\"chain\":\"polkadot\",\"addresses\":[\"{first.bksg}\",\"{second.bksg}\"]}}]}}", chains);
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

    [Fact]
    public async Task ChainParametersOfAnAddressComeWithItsBalanceAndDepositsInTheNativeCoin()
    {
        var polkadot = (AddressNetwork)AssetKinds.Primary;
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CoinList(new CryptoCurrency(polkadot, "polkadot", "DOT", "Polkadot", 10, "", 0, default))));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address address = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), polkadot, null!, null)!;
            string? asked = null;
            var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
            {
                asked = $"{path} {body.GetProperty("address").GetString()}";
                return new { specVersion = 1003000, txnVersion = 26, genesisHash = "0x91b1", blockHash = "0xab", balance = "25000000000", nonce = 7, deposit = "10000000000",
                    blockNumber = 21000000, listingDeposit = (string?)null };
            });
            using var _ = listener;
            var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new NetworkInfoApiHandler());

            var info = await service.TryInvoke<BalanceService, AddressApiRequest8, ValueTask<NetworkInfo>>(new AddressApiRequest8(address));
            await server;

            Assert.Equal($"/polkadot/chain-parameters {address.bksg}", asked);
            Assert.Equal((1003000u, 26u, 7u, 21000000ul), (info.SpecVersion, info.TxnVersion, info.Nonce, info.BlockNumber));
            Assert.Equal((2.5m, 1m), ((decimal)info.Balance, (decimal)info.Deposit));
            Assert.Null(info.ListingDeposit);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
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
