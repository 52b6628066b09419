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
    private static BalanceService CreateService(params object[] components)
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
}
