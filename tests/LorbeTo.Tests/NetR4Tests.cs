using System;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// Networks, coins, balances and transfers, through the services the configuration
/// (AppConfigurationExtensions) adds their handlers to.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class NetR4Tests
{
    [Fact]
    public async Task BuiltInCoinsAreAnsweredByKeyOnTheirNetworks()
    {
        // ConfigureData adds the built-in coin list to the data service (ApiContext), behind the coin cache.
        var service = new DataServiceOwner();
        Assert.True(service.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(service.Components.TryAdd(new CryptoCurrencyApiComponent()));

        using var coins = await ApiClient.GetCoinsAsync(service, new PooledReadOnlyList<ItemKey>([
            new ItemKey("bitcoin", AssetKinds.bjgd), new ItemKey("matic", AssetKinds.bjgh), new ItemKey("selnerex", AssetKinds.bjgo),
            new ItemKey("selnerex", AssetKinds.bjgq), new ItemKey("bitcoin", AssetKinds.bjgg)
        ]), null, default);

        // The same coin id on two networks is two coins; a coin asked on a network it isn't on is none.
        Assert.Equal(4, coins.Count);
        var bitcoin = (CryptoCurrency)coins[new ItemKey("bitcoin", AssetKinds.bjgd)];
        Assert.Equal(("BTC", 8), (bitcoin.Symbol, bitcoin.GetDecimals()));
        Assert.Equal("0x0000000000000000000000000000000000001010", Assert.IsType<ChainInfo2>(coins[new ItemKey("matic", AssetKinds.bjgh)]).Address);
        Assert.Equal("ENJ", ((CryptoCurrency)coins[new ItemKey("selnerex", AssetKinds.bjgo)]).Symbol);
        Assert.Equal("CENJ", ((CryptoCurrency)coins[new ItemKey("selnerex", AssetKinds.bjgq)]).Symbol);
    }

    /// <summary>
    /// An extended-key account on a bitcoin-like network: the address of a derivation path is one
    /// of the given segwit addresses.
    /// </summary>
    private sealed class Account(clm network, params (string Path, string Address)[] paths)
        : AddressBase("xpub-account", network, null!, null), TokenContract
    {
        public override AddressType GetKind() => AddressType.Standard;

        public override ReadOnlyMemory<byte> GetBytes() => default;

        public Address? LoadFromString(ReadOnlySpan<char> value)
        {
            foreach (var (path, address) in paths)
            {
                if (value.SequenceEqual(path))
                    return EncodedAddress.Parse(address, (clm)Network, "", null!, null);
            }

            return null;
        }
    }

    [Fact]
    public async Task AccountsNextUnusedAddressIsDerivedFromThePathTheWalletApiNames()
    {
        // The wallet API on this machine names the account's first unused address and its path.
        var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        using var _ = listener;
        string? asked = null;
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var query = body.RootElement.GetProperty("params");
            asked = $"{query.GetProperty("address").GetString()} {query.GetProperty("onlyUnused").GetBoolean()} {query.GetProperty("limit").GetInt32()}";
            var data = new[] { new { address = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", path = "m/0/3" } };
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data } }));
            context.Response.Close();
        });
        // ConfigureBalanceService adds the derivation path handler to the API service, ConfigureData
        // the address lookup to the API context.
        var api = new ApiServiceOwner();
        Assert.True(api.Components.TryAdd(new BaseUrlApiHandler(prefix, 0)));
        Assert.True(api.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
        Assert.True(api.Components.TryAdd(new DerivationPathHandler()));
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new AddressLookupHandler()));
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var metadata = IDordelixService<IDordelixApplication>.Instance.Metadata;
        var previous = IDordelixService<BalanceService>.Optional;
        IDordelixService<BalanceService>.Initialize(api);
        try
        {
            var bitcoin = new clm("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0);
            var account = new Account(bitcoin, ("m/0/3", "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4"));

            // The lookup is off until the application switches it on: no call, no address.
            metadata.Set(AppMetadataKeys.avsi, false, null);
            using (var off = await ApiClient.GetContractAddressesAsync(data, account, false, null, default))
                Assert.Empty(off);
            metadata.Set(AppMetadataKeys.avsi, true, null);
            using var found = await ApiClient.GetContractAddressesAsync(data, account, false, null, default);
            await server;

            Assert.Equal("xpub-account True 1", asked);
            var address = Assert.Single(found);
            Assert.Equal("bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4", address.Value);
            Assert.Same(address, account.Metadata.Get(vi.jpj));
            Assert.Equal("m/0/3", account.Metadata.Get(vi.jpm));
        }
        finally
        {
            metadata.Set(AppMetadataKeys.avsi, false, null);
            IDordelixService<BalanceService>.Initialize(previous);
        }
    }

    [Fact]
    public async Task BalancesOfTwoAddressesOnTwoChainsComeFromOneBalancesJobInTheirCoinsUnits()
    {
        // The balances API on this machine: one job call that answers both chains at once.
        var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        using var _ = listener;
        string? asked = null;
        const string btc = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4";
        const string eth = "0x52908400098527886E0F7030069857D2E4169EE7";
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using (var reader = new System.IO.StreamReader(context.Request.InputStream))
                asked = await reader.ReadToEndAsync();
            var answer = new
            {
                job = new { id = "j-1" },
                chains = new object[]
                {
                    new { type = "updated", chain = "bitcoin", addresses = new[] { new { address = btc, balances = new[] { new { id = "bitcoin", balance = "150000000", price = 40000m } } } } },
                    new { type = "updated", chain = "ethereum", addresses = new[] { new { address = eth, balances = new[] { new { id = "ethereum", balance = "2500000000000000000", price = 2000m } } } } }
                }
            };
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
            context.Response.Close();
        });
        // ConfigureData gives the API context the built-in coins; ConfigureBalanceService the API
        // service its batching decorator and the balances job handler.
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CryptoCurrencyApiComponent()));
        var api = new ApiServiceOwner();
        Assert.True(api.Components.TryAdd(new BaseUrlApiHandler(prefix, 0, ApiStatus.Balances)));
        Assert.True(api.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
        Assert.True(api.Components.TryAdd(new ApiRequestDecorator(50)));
        Assert.True(api.Components.TryAdd(new BalanceApiProvider()));
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address bitcoin = EncodedAddress.Parse(btc, (clm)AssetKinds.bjgd, "", null!, null)!;
            Address ethereum = NetworkAddress2.Parse(eth, AssetKinds.bjgg, null!, null!, null!)!;

            var a = api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(bitcoin)).AsTask();
            var b = api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(ethereum)).AsTask();
            var results = await Task.WhenAll(a, b).WaitAsync(TimeSpan.FromSeconds(10));
            await server;

            Assert.Equal("{\"addresses\":[{\"chain\":\"bitcoin\",\"addresses\":[\"" + btc + "\"]},{\"chain\":\"ethereum\",\"addresses\":[\"" + eth + "\"]}],\"jobId\":null}", asked);
            var btcBalance = Assert.Single(results[0]);
            Assert.Equal(("BTC", 1.5m, (decimal?)40000m), (((CryptoCurrency)btcBalance.Coin).Symbol, (decimal)btcBalance.Balance, btcBalance.FiatValue));
            var ethBalance = Assert.Single(results[1]);
            Assert.Equal(("ETH", 2.5m), (((CryptoCurrency)ethBalance.Coin).Symbol, (decimal)ethBalance.Balance));
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }
}
