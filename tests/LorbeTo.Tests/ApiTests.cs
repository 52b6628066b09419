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
}
