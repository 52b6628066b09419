using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The app's API service (ApiOwner = BalanceService), with its components added as
/// AppConfigurationExtensions.ConfigureBalanceService adds them.
/// </summary>
public sealed class ApiTests
{
    internal static BalanceService CreateService(params object[] components)
    {
        var service = new ApiServiceOwner();
        foreach (var component in components)
            Assert.True(service.Components.TryAdd(component));
        return service;
    }

    [Fact]
    public async Task WalletApiEndpointAnswersItsBaseAddressAndRefusesOtherApis()
    {
        // The configuration adds it as WalletApiEndpointComponent("https://wallet-api.example", 0).
        var service = CreateService(new BaseUrlApiHandler("https://wallet-api.example", 0));

        Assert.Equal("https://wallet-api.example", await service.TryInvoke(new GraphQlRequest(ApiStatus.Default)));
        Assert.Equal("http://127.0.0.1:1", await service.TryInvoke(new GraphQlRequest(ApiStatus.Default, "http://127.0.0.1:1")));
        // A request for another API is not the wallet endpoint's: no address comes back.
        Assert.Null(await service.TryInvoke(new GraphQlRequest(ApiStatus.Graphql)));
    }

    [Fact]
    public async Task HttpCallIsSentWithItsHeadersAndBodyAndAnswered()
    {
        using var listener = new HttpListener();
        var port = Random.Shared.Next(20000, 60000);
        var prefix = $"http://127.0.0.1:{port}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var reader = new System.IO.StreamReader(context.Request.InputStream);
            var text = $"{context.Request.HttpMethod} {context.Request.Url!.AbsolutePath} {context.Request.Headers["X-Wallet-Id"]} {await reader.ReadToEndAsync()}";
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = 201;
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        });
        var service = CreateService(new LorbeTo.Net.HttpRequestHandler(10000));
        var request = new ApiRequest5(prefix + "v1/balances", RequestMethod.Post, "{\"a\":1}", default(EnumFlags<ApiFlags>));
        request.SetHeader("X-Wallet-Id", "w1");

        using var response = await service.TryInvoke(request);
        await server;

        Assert.Equal(201, response.HttpCode);
        Assert.Equal(request.Id, response.Id);
        Assert.Equal("POST /v1/balances w1 {\"a\":1}", Encoding.UTF8.GetString(response.Body));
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
        var service = CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new BalanceListApiHandler());

        using var response = await ApiClient.fkj(service, "USD", ["eth", "doge", "btc"], null, default);
        await server;

        Assert.Equal("/fdf58915-fa04-4cfe-84e2-574618f714a8", path);
        Assert.Equal(2, response.wfl().Count);
        Assert.Equal(("eth", 2500.5m), (response.wfl()[0].wfc, response.wfl()[0].wfd));
        Assert.Equal(("btc", 61000m), (response.wfl()[1].wfc, response.wfl()[1].wfd));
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
        var service = CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new SwapQuoteHandler());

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
        var service = CreateService(new SwapQuoteHandler());

        Assert.Null(await service.TryInvoke(CreateSwap(0)));
    }
}
