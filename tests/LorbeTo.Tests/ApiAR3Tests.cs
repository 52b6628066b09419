using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Fee, balance and network requests invoked on the app's API service (ApiOwner = BalanceService),
/// with the components AppConfigurationExtensions.ConfigureBalanceService adds to it; the wallet
/// API is a small server on 127.0.0.1.
/// </summary>
public sealed class ApiAR3Tests
{
    private static BalanceService CreateService(params object[] components)
    {
        var service = new ApiServiceOwner();
        foreach (var component in components)
            Assert.True(service.Components.TryAdd(component));
        return service;
    }

    /// <summary>
    /// A wallet API on this machine: each call's path and "params" go to answer, which gives the
    /// "data" of the reply.
    /// </summary>
    private static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(int calls, Func<string, JsonElement, object?> answer)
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
        var service = CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new FeeEstimateHandler());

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
        var service = CreateService(new FeeEstimateHandler());

        Assert.Null(await service.TryInvoke<BalanceService, NetworkRequest6, ValueTask<GasFeeEstimate>>(new NetworkRequest6(new AddressNetwork("westend", "Westend", "", 0, 42))));
    }

    [Fact]
    public async Task WalletNameIsResolvedToItsAddressOnTheRequestsNetwork()
    {
        // A name service on this machine: the names it knows, per network endpoint.
        var names = new Dictionary<string, string> { ["/ethereum/wallets-address alice"] = "0x52908400098527886e0f7030069857d2e4169ee7" };
        var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
            names.GetValueOrDefault($"{path} {System.Text.Encoding.UTF8.GetString(body.GetProperty("payload").GetBytesFromBase64())}"));
        using var _ = listener;
        var service = CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new ChainNameHandler());

        var address = await service.TryInvoke<BalanceService, NetworkApiRequest5, ValueTask<string>>(
            new NetworkApiRequest5(new ApiNetwork("ethereum", "Ethereum", "", 0), System.Text.Encoding.UTF8.GetBytes("alice")));
        await server;

        Assert.Equal("0x52908400098527886e0f7030069857d2e4169ee7", address);
    }
}
