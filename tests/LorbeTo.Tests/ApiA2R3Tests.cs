using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Price and market data requests invoked on the app's API service (ApiOwner = BalanceService)
/// with the handlers ConfigureBalanceService adds; the wallet API is a small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ApiA2R3Tests
{
    /// <summary>A wallet API on this machine answering one call: its path and "params" go to answer, which gives the "data".</summary>
    private static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(Func<string, JsonElement, object?> answer)
    {
        var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var data = answer(context.Request.Url!.AbsolutePath, body.RootElement.GetProperty("params"));
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data } }));
            context.Response.Close();
        });
        return (prefix, server, listener);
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
    public async Task SignedMessageRecoversTheSignersPublicKeyAndAMalformedSignatureNone()
    {
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new BalanceApiHandler2()));
        var privateKey = new byte[32];
        privateKey[31] = 7;
        var handle = new ApiHandle(privateKey, ApiTargetKind.anoa);
        var message = Encoding.UTF8.GetBytes("hello");
        // The signed-message hash, made here with the library's own Keccak.
        var keccak = new Org.BouncyCastle.Crypto.Digests.KeccakDigest(256);
        var prefixed = Encoding.ASCII.GetBytes("\u0019Ethereum Signed Message:\n5").Concat(message).ToArray();
        keccak.BlockUpdate(prefixed, 0, prefixed.Length);
        var hash = new byte[32];
        keccak.DoFinal(hash, 0);
        var signature = new byte[65];
        KeyCodecBase.fxl(handle, ApiConstants.Ecdsa, hash, signature);
        var expected = KeyCodecBase.fxk(handle, ManagedType.Default).ToArray();

        var recovered = new byte[2][];
        for (byte v = 27; v <= 28; v++)
        {
            signature[64] = v;
            var key = await data.TryInvoke<ApiContext, BalanceRequest, ValueTask<ApiResult3>>(new BalanceRequest(signature.ToArray(), message));
            recovered[v - 27] = ((TypedBuffer)key).Data.ToArray();
        }

        // One of the two recovery ids gives the signer's key, the other another point.
        Assert.Single(recovered, k => k.SequenceEqual(expected));
        Assert.Null(await data.TryInvoke<ApiContext, BalanceRequest, ValueTask<ApiResult3>>(new BalanceRequest(signature.AsMemory(0, 64), message)));
    }
}
