using System.Net;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// Prices: a coin's price and market data, the exchange rates of currencies fetched, handed to the
/// application and used to convert a coin, the application's currencies, and swap quotes; each through
/// the service the configuration (AppConfigurationExtensions) gives its handler to, the wallet API a
/// small server on 127.0.0.1. A swap's exchange transactions too, on the started app's API service
/// (TransactionApiComponent).
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class PriceTests : ServiceTestBase
{
    public PriceTests() : base("lorbeto-prices-")
    {
    }

    [Fact]
    public async Task PriceOfACoinIsAskedByCoinAndNetworkAndRefusedForATestNetworksCoin()
    {
        string? call = null;
        var (prefix, server, listener) = StartWalletApi((path, body) =>
        {
            call = path + " " + body.GetRawText();
            return new { price = 3012.5m };
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PriceApiHandler());
        var usdc = new CryptoCurrency(new ApiNetwork("ethereum", "Ethereum", "", 0), "usd-coin", "USDC", "USD Coin", 6, "", 0, default);

        var price = await service.TryInvoke<BalanceService, CoinRequest, ValueTask<decimal?>>(new CoinRequest(usdc));
        await server;

        Assert.Equal(3012.5m, price);
        Assert.StartsWith("/0bd091c7-c09d-406b-b067-101d68c5a756 ", call);
        Assert.Contains("\"usd-coin\"", call);
        Assert.Contains("\"ethereum\"", call);
        // No server any more: a test network's coin gets no price, without a call.
        var ksm = new CryptoCurrency(AssetKinds.Secondary, "kusama", "KSM", "Kusama", 12, "", 0, default);
        Assert.Null(await service.TryInvoke<BalanceService, CoinRequest, ValueTask<decimal?>>(new CoinRequest(ksm)));
    }

    [Fact]
    public async Task MarketDataOfACoinKeepsAMissingMarketCapAsNone()
    {
        string? path = null;
        var (prefix, server, listener) = StartWalletApi((p, _) =>
        {
            path = p;
            return new { rank = 1, change = -2.5m, marketCap = (decimal?)null };
        });
        using var _ = listener;
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PriceQuoteHandler());
        var dot = new CryptoCurrency(AssetKinds.Primary, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

        var market = await service.TryInvoke<BalanceService, CoinApiRequest2, ValueTask<MarketResult>>(new CoinApiRequest2(dot));
        await server;

        Assert.Equal("/10af16e6-72bd-4b4f-90a8-93f2c1064c5b", path);
        Assert.Equal(1, market.Rank);
        Assert.Equal(-2.5m, market.Change);
        Assert.Null(market.MarketCap);
    }

    [Fact]
    public async Task ExchangeRatesOfCurrenciesAreFetchedFromTheWalletApi()
    {
        // A rates server on this machine: it answers, for the currencies asked, the rates it knows.
        using var listener = new HttpListener();
        var port = Random.Shared.Next(20000, 60000);
        var prefix = $"http://127.0.0.1:{port}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        string? path = null;
        var server = Task.Run(async () =>
        {
            var rates = new System.Collections.Generic.Dictionary<string, decimal> { ["eth"] = 2500.5m, ["btc"] = 61000m };
            var context = await listener.GetContextAsync();
            path = context.Request.Url!.AbsolutePath;
            using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
            var items = new System.Collections.Generic.List<object>();
            foreach (var currency in body.RootElement.GetProperty("params").GetProperty("currencies").EnumerateArray())
                if (rates.TryGetValue(currency.GetString()!, out var rate))
                    items.Add(new { currency = currency.GetString(), value = rate });
            var bytes = System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(new { result = new { data = items } });
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        });
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new BalanceListApiHandler());

        using var response = await ApiClient.GetExchangeRatesAsync(service, "USD", ["eth", "doge", "btc"], null, default);
        await server;

        Assert.Equal("/fdf58915-fa04-4cfe-84e2-574618f714a8", path);
        Assert.Equal(2, response.GetEntries().Count);
        Assert.Equal(("eth", 2500.5m), (response.GetEntries()[0].Currency, response.GetEntries()[0].Value));
        Assert.Equal(("btc", 61000m), (response.GetEntries()[1].Currency, response.GetEntries()[1].Value));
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

            await ApiClient.SetExchangeRatesAsync(application, Currency.usDollar, rates, null, default);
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
    public async Task ConversionOfACoinFetchesItsDollarPriceAndTheRefreshTheCurrenciesRates()
    {
        using var listener = StartWalletApi(path => path switch
        {
            // PriceApiHandler: a coin's price; BalanceListApiHandler: the currencies' rates against the dollar.
            "/0bd091c7-c09d-406b-b067-101d68c5a756" => new { price = 2500m },
            "/fdf58915-fa04-4cfe-84e2-574618f714a8" => new[] { new { currency = "EUR", value = 0.9m } },
            _ => null
        }, out var prefix);
        var storage = new StorageServiceOwner();
        await using var sqlite = new SqliteApiHandler(_folder);
        Assert.True(storage.Components.TryAdd(sqlite));
        IDordelixService<HandlerTarget>.Initialize(storage);
        var api = new ApiServiceOwner();
        foreach (var component in new object[] { new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PriceApiHandler(), new BalanceListApiHandler() })
            Assert.True(api.Components.TryAdd(component));
        IDordelixService<BalanceService>.Initialize(api);
        // The application as ConfigureApplicationServices gives it its rate handler, the rate
        // decorator and the currency list.
        var application = new DordelixApplication();
        IDordelixService<IDordelixApplication>.Initialize(application);
        Assert.True(application.Components.TryAdd(new ApplicationApiDecorator2()));
        Assert.True(application.Components.TryAdd(new ExchangeRateHandler()));
        Assert.True(application.Components.TryAdd(new ApplicationDecoratorsApiHandler()));
        var eth = new CryptoCurrency(new ApiNetwork("ethereum", "Ethereum", "", 0), "ethereum", "ETH", "Ether", 18, "", 0, default);
        var euro = (Currency)Array.Find(Currency.currencies, c => ((IHasId<string>)c.Model()).Id == "EUR")!;

        // Nothing was handed to the rate handler: the price of the coin comes from the decorator's
        // own call, the euro's rate from its refresh of every currency.
        var ethInDollars = await application.TryInvoke<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>(new CurrencyConversionRequest(eth, Currency.usDollar))
            .FirstAsync(value => value != null).Timeout(TimeSpan.FromSeconds(20)).ToTask();
        var dollarInEuro = await application.TryInvoke<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>(new CurrencyConversionRequest(Currency.usDollar, euro))
            .FirstAsync(value => value != null).Timeout(TimeSpan.FromSeconds(20)).ToTask();

        Assert.Equal(2500m, ethInDollars);
        Assert.Equal(0.9m, dollarInEuro);
    }

    [Fact]
    public void CurrencyListForTheRateRefreshHasEveryCurrencyDollarFirstAndSurvivesDisposal()
    {
        var application = CreateApplication();

        using (var currencies = ApiClient.GetCurrencies(application, null, default))
        {
            Assert.Equal(Currency.currencies.Length, currencies.Count);
            Assert.Equal("USD", ((IHasId<string>)currencies[0].Model()).Id);
            Assert.Equal("EUR", ((IHasId<string>)currencies[1].Model()).Id);
        }

        // The shared list is handed out unpooled: disposing an answer leaves the next one whole.
        using var again = ApiClient.GetCurrencies(application, null, default);
        Assert.Equal(Currency.currencies.Length, again.Count);
        Assert.Same(Currency.usDollar, again[0]);
    }

    [Fact]
    public void ApplicationCurrencyIsTheChosenDisplayCurrencyElseDollars()
    {
        var application = CreateApplication();
        Assert.Same(Currency.usDollar, application.TryInvoke<IDordelixApplication, DecoratorRequest, IDecorable<CurrencyBase>>(DecoratorRequest.Instance));

        var euro = Currency.currencies[1];
        ((IMetadataOwner<ICompositeMetadataContext>)application).Metadata.Set(AppMetadataKeys.DisplayCurrency, (ApiItemKey)euro.Model(), null);

        Assert.Same(euro, application.TryInvoke<IDordelixApplication, DecoratorRequest, IDecorable<CurrencyBase>>(DecoratorRequest.Instance));
    }

    [Fact]
    public async Task SwapQuoteIsAskedFromTheWalletApiWithTheAmountInSmallestUnits()
    {
        // A quote server on this machine: it prices the amount asked with its rate of the pair.
        using var listener = new HttpListener();
        var port = Random.Shared.Next(20000, 60000);
        var prefix = $"http://127.0.0.1:{port}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        string? asked = null;
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
            var route = body.RootElement.GetProperty("params");
            asked = $"{route.GetProperty("fromCurrency").GetString()}>{route.GetProperty("toCurrency").GetString()} {route.GetProperty("amount").GetRawText()} {route.GetProperty("exchange").GetString()}";
            // 2500 USDC (6 decimals) per ETH (18 decimals).
            var received = System.Numerics.BigInteger.Parse(route.GetProperty("amount").GetRawText()) * 2500 / System.Numerics.BigInteger.Pow(10, 12);
            var answer = new
            {
                result = new
                {
                    data = new
                    {
                        receiveAmount = received.ToString(), minimumReturnAmount = "0", maximumReturnAmount = "0", expectedRate = 2500,
                        slippage = new { min = 0.1m, max = 5m, inclusive = true, defaultValue = 0.5m, defaultValues = new[] { 0.5m, 1m } },
                        refreshInterval = 30, isApproved = true, messages = (object?)null
                    }
                }
            };
            await context.Response.OutputStream.WriteAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(answer));
            context.Response.Close();
        });
        var service = ApiTests.CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new SwapQuoteHandler());

        var quote = await service.TryInvoke(CreateSwap(1.5m));
        await server;

        Assert.Equal("eth>usdc 1500000000000000000 dex", asked);
        Assert.Equal(3750m, (decimal)quote.ReceiveAmount);
        Assert.True(quote.IsApproved);
        Assert.True(quote.SlippageEnabled);
        Assert.Equal(5m, quote.SlippageMaximum);
        Assert.False(quote.HasFeeError);
    }

    [Fact]
    public async Task SwapQuoteIsRefusedForANonPositiveAmountWithoutACall()
    {
        // No endpoint and no HTTP component: a request that got past the check would fail.
        var service = ApiTests.CreateService(new SwapQuoteHandler());

        Assert.Null(await service.TryInvoke(CreateSwap(0)));
    }

    [Fact]
    public async Task ExchangeOfATokenOnAnEvmNetworkIsAnApprovalThenASwapCallUnderTheExchangesTransactionId()
    {
        Address from = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", AssetKinds.Ethereum, null!, null!, null!)!;
        Address to = NetworkAddress2.Parse("0x8617e340b3d01fa5f11f306f4090fd50e238070d", AssetKinds.BinanceSmartChain, null!, null!, null!)!;
        var usdc = new CryptoCurrency(AssetKinds.Ethereum, "usd-coin", "USDC", "USD Coin", 6, "", 0, default);
        var bnb = new CryptoCurrency(AssetKinds.BinanceSmartChain, "binance-coin", "BNB", "BNB", 18, "", 0, default);
        var provider = new ApiProvider("dex", "Dex", "", [usdc, bnb], new(), new(), null);
        string? asked = null;

        var result = await CreateExchangeTransactionAsync(new CreateExchangeTransactionRequest(provider, from, to, usdc, bnb, Singulink.Numerics.BigDecimal.Parse("12.5"),
            Singulink.Numerics.BigDecimal.Parse("0.02"), 0.5m, 7), (path, body) =>
        {
            asked = path + " " + body.GetRawText();
            return new object[]
            {
                new { exchangeTransactionId = "dex-1", data = "0x095ea7b3", amount = "0", sendToAddress = "0xa0b86991c6218b36c1d19d4a2e9eb0ce3606eb48", gasPrice = 30m, gasLimit = 60000, nonce = 7 },
                new { exchangeTransactionId = "dex-1", data = "0x7ff36ab5", amount = "12", sendToAddress = "0x1111111254eeb25477b68fb85ed929f73a960582", gasPrice = 30m, gasLimit = 250000, nonce = 8 },
                // An entry without an address to send to is no transaction.
                new { exchangeTransactionId = "dex-1", data = "0x00", amount = "1", sendToAddress = (string?)null, gasPrice = 30m, gasLimit = 1, nonce = 9 }
            };
        });

        Assert.Equal("/3def99bb-c324-4729-99e8-2bb2d6680d3f {\"sourceTokenId\":\"usd-coin\",\"targetTokenId\":\"binance-coin\",\"sourceSymbol\":\"" + from.Value +
            "\",\"targetSymbol\":\"" + to.Value + "\",\"sourceNetworkId\":\"ethereum\",\"targetNetworkId\":\"bsc\",\"amount\":12500000,\"assetId\":\"dex\",\"options\":{\"slippage\":0.5,\"nonce\":7}}", asked);
        var transactions = Assert.IsType<CompositeTransferResult>(result).Transactions;
        Assert.Equal([("0xa0b86991c6218b36c1d19d4a2e9eb0ce3606eb48", 0m, "095EA7B3", 60000, "dex-1"), ("0x1111111254eeb25477b68fb85ed929f73a960582", 12m, "7FF36AB5", 250000, "dex-1")],
            transactions.List!.Cast<CoinTransferResult>().Select(item => (item.Address!.Value.ToLowerInvariant(), (decimal)item.Amount, Convert.ToHexString(item.Data), item.GasLimit,
                item.ExchangeTransactionId)));
    }

    [Fact]
    public async Task ExchangeFromANonEvmNetworkIsOneTransferInTheCoinsUnitsAndEntriesWithCallDataAreSkipped()
    {
        var dot = new CryptoCurrency(AssetKinds.Primary, "polkadot", "DOT", "Polkadot", 10, "", 0, default);
        var btc = new CryptoCurrency(AssetKinds.Bitcoin, "bitcoin", "BTC", "Bitcoin", 8, "", 0, default);
        var eth = new CryptoCurrency(AssetKinds.Ethereum, "ethereum", "ETH", "Ether", 18, "", 0, default);
        var provider = new ApiProvider("bridge", "Bridge", "", [dot, btc, eth], new(), new(), null);
        Address polkadot = StakingTests.CreateAddress("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d");
        Address bitcoin = EncodedAddress.Parse("bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", (BitcoinLikeNetwork)AssetKinds.Bitcoin, "", null!, null)!;
        Address ether = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", AssetKinds.Ethereum, null!, null!, null!)!;
        object[] Answer(string to) =>
        [
            new { exchangeTransactionId = "bridge-1", data = "0x12", amount = "1", sendToAddress = to, gasPrice = 0m, gasLimit = 0, nonce = 0 },
            new { exchangeTransactionId = "bridge-1", data = (string?)null, amount = "25000000000", sendToAddress = to, gasPrice = 0m, gasLimit = 0, nonce = 0 }
        ];

        var fromPolkadot = await CreateExchangeTransactionAsync(new CreateExchangeTransactionRequest(provider, polkadot, ether, dot, eth, Singulink.Numerics.BigDecimal.Parse("2.5"),
            Singulink.Numerics.BigDecimal.One, null, null), (_, _) => Answer(polkadot.Value));
        var fromBitcoin = await CreateExchangeTransactionAsync(new CreateExchangeTransactionRequest(provider, bitcoin, ether, btc, eth, Singulink.Numerics.BigDecimal.Parse("250"),
            Singulink.Numerics.BigDecimal.One, null, null), (_, _) => Answer(bitcoin.Value));
        var nothing = await CreateExchangeTransactionAsync(new CreateExchangeTransactionRequest(provider, polkadot, ether, dot, eth, Singulink.Numerics.BigDecimal.One,
            Singulink.Numerics.BigDecimal.One, null, null), (_, _) => new[] { new { exchangeTransactionId = "bridge-2", data = "0x12", amount = "1", sendToAddress = polkadot.Value } });

        // A single transfer comes alone, in the coin's unit; a bitcoin-like network's is of its own kind.
        var transfer = Assert.IsType<TokenTransferResult>(fromPolkadot);
        Assert.Equal((polkadot.Value, 2.5m, false, "bridge-1"), (transfer.Address!.Value, (decimal)transfer.Amount, transfer.IsMaxAmount, transfer.ExchangeTransactionId));
        var wrapped = Assert.IsType<WrappedTokenTransferResult>(fromBitcoin);
        Assert.Equal((bitcoin.Value, 250m), (wrapped.Address!.Value, (decimal)wrapped.Amount));
        Assert.Null(nothing);
    }

    /// <summary>
    /// Asks the started app's API service for the exchange transaction of the request, as the exchange
    /// section does (StakingSection.UpdatePayloadAsync), the wallet API a server on this machine giving
    /// the transactions that answer returns for the call's path and "params".
    /// </summary>
    private static async Task<ChainLookupResult?> CreateExchangeTransactionAsync(CreateExchangeTransactionRequest request, Func<string, System.Text.Json.JsonElement, object> answer)
    {
        ChainLookupResult? result = null;
        await StartedApp.RunWithWalletApiAsync((path, body) => new { result = new { data = answer(path, body.GetProperty("params")) } }, async _ =>
        {
            var api = IDordelixService<BalanceService>.Instance;
            result = await api.TryInvoke<BalanceService, CreateExchangeTransactionRequest, ValueTask<ChainLookupResult>>(request);
        });
        return result;
    }

    private static ExchangeRateRequest CreateSwap(Singulink.Numerics.BigDecimal amount)
    {
        var network = new ApiNetwork("eth", "Ethereum", "", 0);
        var from = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", network, null!, null!, null!);
        var to = NetworkAddress2.Parse("0x8617e340b3d01fa5f11f306f4090fd50e238070d", network, null!, null!, null!);
        var eth = new CryptoCurrency(network, "eth", "ETH", "Ether", 18, "", 0, default);
        var usdc = new CryptoCurrency(network, "usdc", "USDC", "USD Coin", 6, "", 0, default);
        var provider = new ApiProvider("dex", "Dex", "", [eth, usdc], new(), new(), null);
        return new ExchangeRateRequest(from, to, provider, eth, usdc, amount);
    }

    private static IDordelixApplication CreateApplication()
    {
        var application = CompositeUiTests.ConfigureApplication();
        Assert.True(application.Components.TryAdd(new ApplicationDecoratorsApiHandler()));
        return application;
    }
}
