using System;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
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
        var listener = StartListener(out var prefix);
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

    /// <summary>A listener on this machine, on a port the system says is free.</summary>
    private static HttpListener StartListener(out string prefix)
    {
        var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        prefix = $"http://127.0.0.1:{port}/";
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        return listener;
    }

    /// <summary>
    /// A server on this machine that answers one call: the body asked goes to the returned task,
    /// answer gives the JSON of the reply.
    /// </summary>
    private static (string Prefix, Task<string> Asked, HttpListener Listener) StartServer(object answer)
    {
        var listener = StartListener(out var prefix);
        var asked = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            string body;
            using (var reader = new System.IO.StreamReader(context.Request.InputStream))
                body = await reader.ReadToEndAsync();
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
            context.Response.Close();
            return body;
        });
        return (prefix, asked, listener);
    }

    /// <summary>
    /// The API context with the built-in coins (ConfigureData) and the API service with the
    /// batching decorator and the balance jobs' handlers (ConfigureBalanceService), the balances API
    /// at prefix.
    /// </summary>
    private static (DataServiceOwner Data, ApiServiceOwner Api) CreateBalanceServices(string prefix, ApiStatus api)
    {
        var data = new DataServiceOwner();
        Assert.True(data.Components.TryAdd(new CachedApiHandlerDecorator()));
        Assert.True(data.Components.TryAdd(new CryptoCurrencyApiComponent()));
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0, api)));
        Assert.True(service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
        Assert.True(service.Components.TryAdd(new ApiRequestDecorator(50)));
        Assert.True(service.Components.TryAdd(new BalanceApiProvider()));
        Assert.True(service.Components.TryAdd(new AssetBalanceApiHandler()));
        return (data, service);
    }

    private const string Btc = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4";
    private const string Eth = "0x52908400098527886E0F7030069857D2E4169EE7";

    [Fact]
    public async Task BalancesOfTwoAddressesOnTwoChainsComeFromOneBalancesJobInTheirCoinsUnits()
    {
        // One job call that answers both chains at once.
        var (prefix, asked, listener) = StartServer(new
        {
            job = new { id = "j-1" },
            chains = new object[]
            {
                new { type = "updated", chain = "bitcoin", addresses = new[] { new { address = Btc, balances = new[] { new { id = "bitcoin", balance = "150000000", price = 40000m } } } } },
                new { type = "updated", chain = "ethereum", addresses = new[] { new { address = Eth, balances = new[] { new { id = "ethereum", balance = "2500000000000000000", price = 2000m } } } } }
            }
        });
        using var _ = listener;
        var (data, api) = CreateBalanceServices(prefix, ApiStatus.Balances);
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address bitcoin = EncodedAddress.Parse(Btc, (clm)AssetKinds.bjgd, "", null!, null)!;
            Address ethereum = NetworkAddress2.Parse(Eth, AssetKinds.bjgg, null!, null!, null!)!;

            var a = api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(bitcoin)).AsTask();
            var b = api.TryInvoke<BalanceService, BalanceRequest2, ValueTask<PooledReadOnlyList<ApiItem>>>(new BalanceRequest2(ethereum)).AsTask();
            var results = await Task.WhenAll(a, b).WaitAsync(TimeSpan.FromSeconds(10));

            Assert.Equal("{\"addresses\":[{\"chain\":\"bitcoin\",\"addresses\":[\"" + Btc + "\"]},{\"chain\":\"ethereum\",\"addresses\":[\"" + Eth + "\"]}],\"jobId\":null}",
                await asked);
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

    [Fact]
    public async Task CollectiblesOfTwoAddressesAreCountedWithTheFloorPriceInTheCoinAndAnUnpricedOneWithout()
    {
        // The collectibles job answers an asset count per address; only the priced one names a coin.
        var (prefix, asked, listener) = StartServer(new
        {
            job = new { id = "j-2" },
            chains = new object[]
            {
                new { type = "updated", chain = "bitcoin", addresses = new object[] { new { address = Btc, totalAssets = 3 } } },
                new { type = "updated", chain = "ethereum", addresses = new object[] { new { address = Eth, totalAssets = 7, floorPrice = "50000000000000000", coinId = "ethereum" } } }
            }
        });
        using var _ = listener;
        var (data, api) = CreateBalanceServices(prefix, ApiStatus.FetchAssetBalances);
        var previous = IDordelixService<ApiContext>.Optional;
        IDordelixService<ApiContext>.Initialize(data);
        try
        {
            Address bitcoin = EncodedAddress.Parse(Btc, (clm)AssetKinds.bjgd, "", null!, null)!;
            Address ethereum = NetworkAddress2.Parse(Eth, AssetKinds.bjgg, null!, null!, null!)!;

            var a = api.TryInvoke<BalanceService, CollectibleBalanceRequest, ValueTask<ApiValue>>(new CollectibleBalanceRequest(bitcoin)).AsTask();
            var b = api.TryInvoke<BalanceService, CollectibleBalanceRequest, ValueTask<ApiValue>>(new CollectibleBalanceRequest(ethereum)).AsTask();
            var results = await Task.WhenAll(a, b).WaitAsync(TimeSpan.FromSeconds(10));

            Assert.Contains("\"chain\":\"ethereum\"", await asked);
            Assert.Equal((3, (Coin?)null, (decimal?)null), (results[0].Count, results[0].Coin, results[0].FloorPrice));
            Assert.Equal((7, "ETH", (decimal?)0.05m), (results[1].Count, ((CryptoCurrency)results[1].Coin!).Symbol, results[1].FloorPrice));
        }
        finally
        {
            IDordelixService<ApiContext>.Initialize(previous);
        }
    }

    /// <summary>
    /// Stands for the wallet's other components: its address list (AccountApiHandler) and a key
    /// handler that lets the wallet be listed without showing it.
    /// </summary>
    private sealed class WalletAddresses : IApiHandlerComponent<Wallet, GetAddressesRequest, ValueTask<IReadOnlyObservableCollection<Address>>>,
        IApiHandlerComponent<Wallet, CurrencyRequest, ValueTask<bool?>>
    {
        public readonly ObservableList<Address> Addresses = new();

        public ValueTask<IReadOnlyObservableCollection<Address>> TryInvoke(GetAddressesRequest request, Wallet owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) => new(Addresses);

        public ValueTask<bool?> TryInvoke(CurrencyRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            new(request.Mode == ApiMode.List ? true : null);
    }

    [Fact]
    public async Task AddressBookNamesTheWalletsAddressesAndFollowsThemWhenSynced()
    {
        // ComponentListApiHandler gives every wallet the address book.
        var wallet = new Wallet("w-book");
        wallet.Metadata.Set(AppMetadataKeys.WalletName, "Main", null);
        var others = new WalletAddresses();
        Assert.True(wallet.Components.TryAdd(new AddressBookApiProvider()));
        Assert.True(wallet.Components.TryAdd(others));
        var eth = AssetKinds.bjgg;
        Address first = NetworkAddress2.Parse(Eth, eth, null!, null!, null!)!;
        Address second = NetworkAddress2.Parse("0x8617E340B3D01FA5F11F306F4090FD50E238070D", eth, null!, null!, null!)!;
        first.Metadata.Set(AppMetadataKeys.AddressName, "Savings", null);
        others.Addresses.Add(first);

        var book = await wallet.TryInvoke<Wallet, WalletsRequest, ValueTask<IReadOnlyObservableCollection<AddressItem>>>(WalletsRequest.Instance);
        var item = Assert.Single(book);
        Assert.Equal(("Savings", first), (((VelvoTix.Common.Interfaces.IHasName)item).Name, ((IAddressRequest)item).Address));
        Assert.Same(wallet, item.GetWallet());

        // The wallet's list changed: synced, the book follows, a new address named after the wallet.
        others.Addresses.Add(second);
        others.Addresses.Remove(first);
        await wallet.TryInvoke<Wallet, ClearAddressesRequest, Task>(ClearAddressesRequest.Instance);
        item = Assert.Single(book);
        Assert.Equal(("Main", second), (((VelvoTix.Common.Interfaces.IHasName)item).Name, ((IAddressRequest)item).Address));
    }

    [Fact]
    public async Task PastedPayloadIsParsedIntoTheSectionRequestItsLinkOpens()
    {
        // ConfigureApplicationServices gives the application its deep-link handlers.
        var application = CompositeUiTests.ConfigureApplication();
        Assert.True(application.Components.TryAdd(new DeeplinkRewriteDecorator()));
        Assert.True(application.Components.TryAdd(new DeepLinkApiHandler()));
        application.Components.TryAdd(new VelvoTix.Commands.CommandProvider());
        var workflow = Assert.IsType<SectionCommandsRequest>(WalletCommandRequest.Instance.TryGetWorkflowSectionRequest(null!));

        // The parse step keeps the request the pasted link stands for, for the open step.
        var metadata = new VelvoTix.Metadata.MetadataContext();
        await workflow.PrimaryCommand.ExecuteAsync("lorbeto://staking", metadata);
        Assert.Same(SectionRequests.Staking, metadata.Get<object>(AppMetadataKeys.PendingSectionRequest, null));
        // A payload no handler knows leaves nothing to open.
        var unknown = new VelvoTix.Metadata.MetadataContext();
        await workflow.PrimaryCommand.ExecuteAsync("lorbeto://unknown", unknown);
        Assert.Null(unknown.Get<object>(AppMetadataKeys.PendingSectionRequest, null));
    }

    [Fact]
    public void BitcoinAddressesOfEachKindAreMadeFromOneKeyWithTheirScriptsAndAMalformedPayloadIsRefused()
    {
        // Legacy (base58, version 0), nested segwit (base58, version 5) and native segwit (bech32 "bc").
        var bitcoin = new NetworkAddressProvider
        {
            Id = "bitcoin", Name = "Bitcoin", Caption = "bc", CoinType = 0, AddressPrefix = 0, AddressPrefixes = new byte[] { 5 },
            ChildPaths = new[] { new ConvertOptions(44), new ConvertOptions(49), new ConvertOptions(84), new ConvertOptions(84) }
        };
        var publicKey = Convert.FromHexString("0279BE667EF9DCBBAC55A06295CE870B07029BFCDB2DCE28D959F2815B16F81798");
        using var key = new TypedBuffer(publicKey, ManagedType.Default, default);

        var legacy = bitcoin.CreateAddress(key, new ConvertOptions(44));
        var nested = bitcoin.CreateAddress(key, new ConvertOptions(49));
        var native = bitcoin.CreateAddress(key, new ConvertOptions(84));

        Assert.Equal(["1BgGZ9tcN4rm9KBzDn7KprQz87SZ26SAMH", "3JvL6Ymt8MVWiCNHC7oWU6nLeHNJKLZGLN", "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4"],
            new[] { legacy.Value, nested.Value, native.Value });
        // Each address's output script: pay to key hash, to the nested witness's script hash, to the witness program.
        var script = new byte[34];
        string Script(Address address)
        {
            Assert.True(bitcoin.TryGetLimit(null, address, false, out var size));
            var written = bitcoin.WriteTo(null, address, false, script).Length;
            Assert.Equal(size, written);
            return Convert.ToHexString(script, 0, written).ToLowerInvariant();
        }
        Assert.Equal("76a914751e76e8199196d454941c45d1b3a323f1433bd688ac", Script(legacy));
        Assert.Equal("a914" + Convert.ToHexString(nested.GetRawBytes().Span[1..]).ToLowerInvariant() + "87", Script(nested));
        Assert.Equal("0014751e76e8199196d454941c45d1b3a323f1433bd6", Script(native));
        Assert.True(bitcoin.TryMatchAddress(nested, publicKey));
        Assert.True(bitcoin.TryMatchAddress(legacy, publicKey));
        // The paths it derives keys by: one per purpose; segwit only on asking for segwit paths.
        static string Paths(ItemOrIReadOnlyList<DerivationPath> paths)
        {
            var text = new System.Collections.Generic.List<string>();
            foreach (var path in paths)
                text.Add(path.Path + (path.Flags.HasFlag(AddressFlags.SegwitOnly) ? " segwit" : ""));
            return string.Join(", ", text);
        }
        Assert.Equal("44'/0'/0', 49'/0'/0' segwit, 84'/0'/0' segwit", Paths(bitcoin.GetDerivedKeys(true, null)));
        Assert.Equal("49'/0'/0' segwit, 84'/0'/0' segwit", Paths(bitcoin.GetDerivedKeys(false, null)));
        // A decoded payload of another version byte, or of another length, is no address of the network.
        Assert.True(bitcoin.TryGetDataRange(nested.GetRawBytes().Span, out _, out var overflow));
        Assert.Equal(21, overflow);
        var testnet = nested.GetRawBytes().ToArray();
        testnet[0] = 0xc4;
        Assert.False(bitcoin.TryGetDataRange(testnet, out _, out _));
        Assert.False(bitcoin.TryGetDataRange(testnet.AsSpan(1), out _, out _));
    }
}
