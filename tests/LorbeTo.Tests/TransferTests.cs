using System.Reactive.Linq;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// Transfers: gas fee estimates, transfer fees with the sender's balance, an address's chain
/// parameters and nonce, and the rule of a sale's cancel beside another sale; each through the API
/// service's handler that AppConfigurationExtensions.ConfigureBalanceService adds, the wallet API a
/// small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class TransferTests
{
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

            Assert.Equal($"/polkadot/chain-parameters {address.Value}", asked);
            Assert.Equal((1003000u, 26u, 7u, 21000000ul), (info.SpecVersion, info.TxnVersion, info.Nonce, info.BlockNumber));
            Assert.Equal((2.5m, 1m), ((decimal)info.Balance, (decimal)info.Deposit));
            Assert.Null(info.ListingDeposit);
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    [Fact]
    public async Task AddressNonceIsAskedOfTheWalletApi()
    {
        // A nonce server on this machine: it answers 7.
        using var listener = StartListener(out var prefix);
        string? asked = null;
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
            asked = context.Request.Url!.AbsolutePath + " " + body.RootElement.GetProperty("params").GetProperty("address").GetString();
            await context.Response.OutputStream.WriteAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(new { result = new { data = new { nonce = 7 } } }));
            context.Response.Close();
        });
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new AddressApiProvider());
        var address = WalletComponentsTests.EvmAddress("0x52908400098527886e0f7030069857d2e4169ee7");

        Assert.Equal(7u, await service.TryInvoke(new AddressRequest12(address)));
        await server;
        Assert.Equal("/d3f5c05d-c58f-40b3-9e66-e7473d87fb83 " + address.Value, asked);
    }
}
