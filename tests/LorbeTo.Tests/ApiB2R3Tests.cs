using System;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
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
    public async Task StakingOfferAvailabilityIsAskedOfTheWalletApiOnlyForTheSubstrateNetworks()
    {
        string? asked = null;
        var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
        {
            asked = path + " " + body.GetProperty("offerId").GetString();
            return true;
        });
        using var _ = listener;
        var service = CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new OfferIdApiHandler());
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
        var (prefix, server, listener) = StartWalletApi(1, (path, body) =>
        {
            asked = $"{path} {body.GetProperty("poolId").GetInt32()} {body.GetProperty("amount").GetRawText()} {body.GetProperty("allowPartialOffers").GetBoolean()}";
            return new { rates = new object[] { new { id = 5, rate = 0.12m, totalAmount = "15000000000" }, new { id = 6, rate = (decimal?)null, totalAmount = "1" } } };
        });
        using var _ = listener;
        var service = CreateService(new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PoolOffersApiComponent());
        var dot = new CryptoCurrency(AssetKinds.Primary, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

        var offers = await service.TryInvoke(new PoolOfferRequest(dot, "7", BigDecimal.Parse("2.5"), true));
        await server;

        Assert.Equal("/4e68442a-2e2f-4578-907d-1361c8896cf0 7 25000000000 True", asked);
        var offer = Assert.Single(offers);
        Assert.Equal((5, 0.12m, BigDecimal.Parse("1.5")), ((int)offer.Id, offer.Rate, offer.Amount));
    }
}
