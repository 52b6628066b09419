using System;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Transfers, balances and the handlers of round 4's hand3 group, invoked on the services that
/// AppConfigurationExtensions adds them to; the wallet API is a small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class Hand3R4Tests
{
    /// <summary>
    /// A wallet API on this machine: each call's path and "params" go to answer, which gives the
    /// "data" of the reply.
    /// </summary>
    private static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(int calls, Func<string, JsonElement, object?> answer)
    {
        var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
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

    /// <summary>The coins the data service (ApiContext) knows, by key.</summary>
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

    [Fact]
    public async Task TransferFeesAreAddedUpPerCoinWithTheSendersBalance()
    {
        // ConfigureBalanceService adds BalanceHandler to the API service; the coins come from the data service.
        var network = new ApiNetwork("ethereum", "Ethereum", "", 0);
        var ether = new CryptoCurrency(network, "ethereum", "ETH", "Ether", 18, "", 0, default);
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CoinList(ether)));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            string? query = null;
            var (prefix, server, listener) = StartWalletApi(1, (_, body) =>
            {
                query = body.ToString();
                object Item(string type, string id, decimal fee) => new
                {
                    balance = "2500000000000000000", tokenId = "7", minTransferValue = 1, transferValue = 1, fee, maxFee = fee,
                    currency = new { type, balance = "0", id }
                };
                return new[] { Item("Coin", "ethereum", 0.1m), Item("Coin", "ethereum", 0.2m), Item("Token", "ethereum", 5m) };
            });
            using var _ = listener;
            BalanceService api = new ApiServiceOwner();
            Assert.True(api.Components.TryAdd(new BaseUrlApiHandler(prefix, 0)));
            Assert.True(api.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
            Assert.True(api.Components.TryAdd(new BalanceHandler()));
            Address Parse(string text) => NetworkAddress2.Parse(text, network, null!, null!, null!)!;
            var sale = new AssetSale("asset-1", 1m, network, "7", "Sword", "", "project", "sword.png", "ethereum", 3, ether, null, default);
            var other = new ContractRequest("asset-2", network, "8", "Shield", "SHD", "", "shield.png", "", 1, ether, null, default);

            using var fees = await api.TryInvoke<BalanceService, TransferRequest, ValueTask<PooledReadOnlyList<FeeBalance>>>(new TransferRequest(
                Parse("0x52908400098527886e0f7030069857d2e4169ee7"), Parse("0x8617e340b3d01fa5f11f306f4090fd50e238070d"),
                new ItemOrIReadOnlyCollection<TransferItem>(new[] { new TransferItem(sale, 2), new TransferItem(other, 1) })));
            await server;

            // Only the sale is asked about; the token item's fee is left out, the coin's two fees add up.
            Assert.Contains("\"tokens\":[{\"id\":\"asset-1\",\"value\":2}]", query!.Replace(" ", ""));
            var fee = Assert.Single(fees);
            Assert.Same(ether, fee.Coin);
            Assert.Equal((0.3m, 2.5m), ((decimal)fee.GetFee(), (decimal)fee.Balance));
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }
    [Fact]
    public void ASalesCancelBesideAnotherItemsSaleIsRefusedOnlyOnEvmNetworks()
    {
        // AssetSale's rule of restricted networks (ApiRequestChecks.IsRestrictedNetwork): one contract call a sale on EVM networks.
        ValidationResult Cancel(Network2 network)
        {
            var coin = new CryptoCurrency(network, "coin", "C", "Coin", 18, "", 0, default);
            var sale = new AssetSale("asset-1", 1m, network, "7", "Sword", "", "project", "sword.png", "coin", 1, coin, null, default);
            var other = new AssetSale("asset-2", 1m, network, "8", "Shield", "", "project", "shield.png", "coin", 1, coin, null, default);
            return sale.GetAvailability(null!, ActionType.Cancel, new IDecorable<ApiAsset>[] { other }, null, out _);
        }

        Assert.Equal(ValidationResult.Unavailable, Cancel(new ApiNetwork("ethereum", "Ethereum", "", 0)));
        Assert.Equal(ValidationResult.Available, Cancel(AssetKinds.Primary));
    }
}
