using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Api;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Components.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The wallet, address and session requests of the app, each invoked on the service that holds
/// its handler, on a real storage folder and a wallet API on this machine.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class ApiBR3Tests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("lorbeto-apib-").FullName;
    private readonly IDordelixApplication? _application = IDordelixService<IDordelixApplication>.Optional;
    private readonly HandlerTarget? _storage = IDordelixService<HandlerTarget>.Optional;
    private readonly ApiContext? _context = IDordelixService<ApiContext>.Optional;

    public void Dispose()
    {
        IDordelixService<IDordelixApplication>.Initialize(_application);
        IDordelixService<HandlerTarget>.Initialize(_storage);
        IDordelixService<ApiContext>.Initialize(_context);
        try
        {
            Directory.Delete(_folder, true);
        }
        catch (IOException)
        {
        }
    }

    private async Task<(IDordelixApplication App, HandlerTarget Storage, SqliteApiHandler Sqlite)> StartServicesAsync(params string[] storedWallets)
    {
        var app = new DordelixApplication();
        IDordelixService<IDordelixApplication>.Initialize(app);
        var storage = new StorageServiceOwner();
        var sqlite = new SqliteApiHandler(_folder);
        storage.Components.TryAdd(sqlite);
        IDordelixService<HandlerTarget>.Initialize(storage);
        var wallets = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "wallets"));
        foreach (var id in storedWallets)
            await wallets.SetAsync(id, "1");
        var context = new DataServiceOwner();
        context.Components.TryAdd(new ObservableApiComponent());
        context.Components.TryAdd(new ComponentListApiHandler());
        IDordelixService<ApiContext>.Initialize(context);
        return (app, storage, sqlite);
    }

    /// <summary>A wallet API on this machine, on a port the system says is free.</summary>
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

    private static Address EvmAddress(string text) =>
        NetworkAddress2.Parse(text, new ApiNetwork("eth", "Ethereum", "", 0), null!, null!, null!);

    [Fact]
    public async Task StartWithAStoredWalletAnswersItsAddressRequestsAndKeepsItsAddresses()
    {
        var (app, storage, sqlite) = await StartServicesAsync("w1");
        await using var _ = sqlite;
        // A wallet stored by a version before 3.0.18: the start asks it for its addresses to migrate them.
        ((IMetadataOwner<ICompositeMetadataContext>)app).Metadata.Set(AppMetadataKeys.LastVersion, "3.0.1", null);

        await new AppInitializationHandler().TryInvoke(EnsureAppInitializedRequest.Instance, app, null, default);

        var appMetadata = ((IMetadataOwner<ICompositeMetadataContext>)app).Metadata;
        Assert.True(appMetadata.Get(AppMetadataKeys.Initialized));
        Assert.True(appMetadata.Get(AppMetadataKeys.HasWallets));
        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, null, default));
        Assert.Empty(await ApiClient.GetAddressesAsync(wallet, null, default));

        // Added once, kept in the wallet's table; added again, nothing changes; removed, gone from both.
        var address = EvmAddress("0x52908400098527886e0f7030069857d2e4169ee7");
        Assert.True(await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default));
        Assert.False(await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default));
        var table = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "w1"));
        using (var stored = await table.GetAllAsync())
            Assert.Equal("eth:" + address.Value, Assert.Single(stored).Key);
        Assert.Equal(address, Assert.Single(await ApiClient.GetAddressesAsync(wallet, null, default)));

        Assert.True(await ApiClient.RemoveAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default));
        Assert.False(await ApiClient.RemoveAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default));
        Assert.Empty(await ApiClient.GetAddressesAsync(wallet, null, default));
        using (var stored = await table.GetAllAsync())
            Assert.Empty(stored);
    }

    [Fact]
    public async Task WalletAddressesAreReadBackAtTheNextStart()
    {
        var (_, _, sqlite) = await StartServicesAsync("w4");
        await using var _ = sqlite;
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);
        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(IDordelixService<ApiContext>.Instance, null, default));
        var address = EvmAddress("0x8617e340b3d01fa5f11f306f4090fd50e238070d");
        address.Flags = AddressFlags.Imported;
        await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(address), null, default);

        // The next start: a new API context loads the stored wallet again, with new components.
        var context = new DataServiceOwner();
        context.Components.TryAdd(new ObservableApiComponent());
        context.Components.TryAdd(new ComponentListApiHandler());
        context.Components.TryAdd(new AddressHandler());
        IDordelixService<ApiContext>.Initialize(context);
        var reloaded = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default));

        var read = Assert.Single(await ApiClient.GetAddressesAsync(reloaded, null, default));
        Assert.NotSame(address, read);
        Assert.Equal(address, read);
        Assert.Equal(eth, ((INetworkRequest)read).Network);
        Assert.Equal(address.Flags, read.Flags);
    }

    [Fact]
    public async Task WalletNetworksAreTheSupportedOnesWithoutAnAddressYet()
    {
        var (_, _, sqlite) = await StartServicesAsync("w2");
        await using var _ = sqlite;
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);
        var context = IDordelixService<ApiContext>.Instance;
        context.Components.TryAdd(new NetworkList(eth, AssetKinds.Primary, AssetKinds.Secondary));
        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default));

        // No address at all: no network is proposed.
        using (var none = await ApiClient.GetNetworksAsync(wallet, null, null, default))
            Assert.Empty(none);

        await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(EvmAddress("0x8617e340b3d01fa5f11f306f4090fd50e238070d")), null, default);
        using (var missing = await ApiClient.GetNetworksAsync(wallet, null, null, default))
            Assert.Equal(new Network2[] { AssetKinds.Primary, AssetKinds.Secondary }, missing.ToArray());

        // A key source proposes only the networks it accepts.
        using (var accepted = await ApiClient.GetNetworksAsync(wallet, new OnlyNetwork(AssetKinds.Secondary), null, default))
            Assert.Equal(new Network2[] { AssetKinds.Secondary }, accepted.ToArray());
    }

    /// <summary>The app's network list the API context answers (NetworkInfoHandler's answer in the app).</summary>
    private sealed class NetworkList(params Network2[] networks) : IApiHandlerComponent<ApiContext, NetworksRequest, ValueTask<PooledReadOnlyList<Network2>>>
    {
        public ValueTask<PooledReadOnlyList<Network2>> TryInvoke(NetworksRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) => new(new PooledReadOnlyList<Network2>(networks.ToArray()));
    }

    private sealed class OnlyNetwork(Network2 network) : ApiResponseSource
    {
        public override bool Accepts(Network2 other, IReadOnlyMetadataContext? metadata) => network.Equals(other);
    }

    /// <summary>A parser that answers every text with a new address of its network.</summary>
    private sealed class AnyTextParser : IApiHandlerComponent<ApiContext, ParseRequest, ValueTask<PooledReadOnlyList<Address>>>
    {
        public int Calls;

        public ValueTask<PooledReadOnlyList<Address>> TryInvoke(ParseRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Calls++;
            return new(PooledReadOnlyList.Get<Address>(NetworkAddress2.Parse(request.Text.Span, request.Network!, request.Text.ToString(), null!, null!)));
        }
    }

    [Fact]
    public async Task AddressLookupAnswersTheAddressAWalletAlreadyHolds()
    {
        var (_, _, sqlite) = await StartServicesAsync("w3");
        await using var _ = sqlite;
        var context = IDordelixService<ApiContext>.Instance;
        var parser = new AnyTextParser();
        context.Components.TryAdd(new AddressApiHandlerComponent());
        context.Components.TryAdd(parser);
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);
        var wallet = Assert.Single(await ApiClient.GetWalletsAsync(context, null, default));
        var own = EvmAddress("0x52908400098527886e0f7030069857d2e4169ee7");
        await ApiClient.AddAddressesAsync(wallet, PooledReadOnlyList.Get(own), null, default);

        // The wallet's own address, typed in lower case: the wallet's address itself, no parser asked.
        using (var found = await ApiClient.ParseAsync(context, "0x52908400098527886e0f7030069857d2e4169ee7".ToLowerInvariant(), eth, default, null, default, null, default))
            Assert.Same(own, Assert.Single(found));
        Assert.Equal(0, parser.Calls);

        // Another address, or a lookup that skips the known ones, goes to the parsers.
        using (var other = await ApiClient.ParseAsync(context, "0x8617e340b3d01fa5f11f306f4090fd50e238070d", eth, default, null, default, null, default))
            Assert.NotSame(own, Assert.Single(other));
        using (var skipped = await ApiClient.ParseAsync(context, own.Value, eth, default, null, RequestFlags.SkipCache, null, default))
            Assert.NotSame(own, Assert.Single(skipped));
        Assert.Equal(2, parser.Calls);
    }

    [Fact]
    public async Task WalletCodeIsResolvedIntoTheNetworksTheAppKnows()
    {
        // A wallet-code server on this machine: one code it knows, any other is an error.
        using var listener = StartListener(out var prefix);
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < 2; i++)
            {
                var context = await listener.GetContextAsync();
                using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
                object answer = body.RootElement.GetProperty("params").GetProperty("walletCode").GetString() == "KNOWN"
                    ? new { result = new { data = new[] { "eth", "no-such-chain", "kusama" } } }
                    : new { result = new { data = (string[]?)null }, errors = new[] { new { message = "unknown code" } } };
                await context.Response.OutputStream.WriteAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(answer));
                context.Response.Close();
            }
        });
        var contextService = new DataServiceOwner();
        contextService.Components.TryAdd(new NetworkInfoHandler());
        IDordelixService<ApiContext>.Initialize(contextService);
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new WalletsApiHandler());

        using (var networks = await service.TryInvoke(new CodeRequest("KNOWN")))
            Assert.Equal(new[] { "eth", "kusama" }, networks.Select(network => network.Id).ToArray());
        // An answer with errors resolves nothing.
        using (var none = await service.TryInvoke(new CodeRequest("OTHER")))
            Assert.Empty(none);
        await server;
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
        var address = EvmAddress("0x52908400098527886e0f7030069857d2e4169ee7");

        Assert.Equal(7u, await service.TryInvoke(new AddressRequest12(address)));
        await server;
        Assert.Equal("/d3f5c05d-c58f-40b3-9e66-e7473d87fb83 " + address.Value, asked);
    }

    [Fact]
    public async Task SessionsWaitingRequestsAreReadInTheirOrder()
    {
        using var listener = StartListener(out var prefix);
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
            var session = body.RootElement.GetProperty("params").GetProperty("sessionId").GetString();
            var answer = new
            {
                result = new
                {
                    data = new[]
                    {
                        new { requestId = session + "-1", address = "0xaa", payload = "sign:1" },
                        new { requestId = session + "-2", address = "0xbb", payload = "sign:2" }
                    }
                }
            };
            await context.Response.OutputStream.WriteAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(answer));
            context.Response.Close();
        });
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new SessionApiProvider2());

        using var requests = await service.TryInvoke(new TextApiRequest2("s9"));
        await server;

        Assert.Equal(new[] { ("s9-1", "0xaa", "sign:1"), ("s9-2", "0xbb", "sign:2") }, requests.Select(r => (r.RequestId, r.Address, r.Payload)).ToArray());
    }

    [Fact]
    public async Task PoolRateIsAskedOfTheWalletApiForThePool()
    {
        using var listener = StartListener(out var prefix);
        string? asked = null;
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
            asked = context.Request.Url!.AbsolutePath + " " + body.RootElement.GetProperty("params").GetProperty("poolId").GetInt64();
            var answer = new { result = new { data = new { rate = 0.12m, pool = new { id = "p7", rate = 0.15m, asset = new { collectionId = 42L, tokenId = "9" } } } } };
            await context.Response.OutputStream.WriteAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(answer));
            context.Response.Close();
        });
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new PoolApiProvider());
        var coin = new CryptoCurrency(AssetKinds.Primary, "polkadot", "DOT", "Polkadot", 10, "", 0, default);

        var pool = await service.TryInvoke(new NetworkIdRequest2(coin, 7));
        await server;

        Assert.Equal("/81b26aec-82b2-4d0d-8991-4d138ab36af2 7", asked);
        Assert.Equal((7L, 0.12m, 42L, "9", 0.15m), (pool.Amount, pool.Rate, pool.CollectionId, pool.TokenId, pool.PoolRate));
        Assert.Same(coin, pool.Coin);
    }

    [Fact]
    public async Task EvmAddressIsParsedWithItsChecksumAndAWrongChecksumIsRefused()
    {
        // ConfigureData adds the address handler to the API context.
        var context = new DataServiceOwner();
        context.Components.TryAdd(new AddressHandler());
        var eth = new ApiNetwork("eth", "Ethereum", "", 0);

        using (var parsed = await ApiClient.ParseAsync(context, "0x52908400098527886e0f7030069857d2e4169ee7", eth, default, null, default, null, default))
            Assert.Equal("0x52908400098527886E0F7030069857D2E4169EE7", Assert.Single(parsed).Value);
        // Mixed case that is not the checksum casing, or a substrate network, gives no address.
        using (var wrong = await ApiClient.ParseAsync(context, "0x52908400098527886e0F7030069857D2E4169EE7", eth, default, null, default, null, default))
            Assert.Empty(wrong);
        using (var other = await ApiClient.ParseAsync(context, "0x52908400098527886e0f7030069857d2e4169ee7", AssetKinds.Primary, default, null, default, null, default))
            Assert.Empty(other);
    }

    [Fact]
    public async Task Bech32AddressIsParsedOnlyWhenTheRequestAllowsItsType()
    {
        // ConfigureData adds the bech32 handler to the API context: a segwit (version 0) network.
        var context = new DataServiceOwner();
        context.Components.TryAdd(new WalletApiHandlerComponent());
        var bitcoin = new clm("bitcoin", "Bitcoin", "", 0, "bc", CipherAlgorithm.Hash160, 0);
        const string text = "bc1qw508d6qejxtdg4y5r3zarvary0c5xw7kv8f3t4";

        using (var parsed = await ApiClient.ParseAsync(context, text, bitcoin, default, null, default, null, default))
            Assert.Equal(text, ((Address)Assert.IsType<EncodedAddress>(Assert.Single(parsed))).Value);
        // The format allows it all in upper case: the same address.
        using (var upper = await ApiClient.ParseAsync(context, text.ToUpperInvariant(), bitcoin, default, null, default, null, default))
            Assert.Equal(text, Assert.Single(upper).Value);
        using (var types = await context.TryInvoke(new NetworkRequest5(bitcoin)))
            Assert.Equal(AddressType.Standard, Assert.Single(types));
        // A request for another address type, or a broken checksum, gives no address.
        using (var other = await ApiClient.ParseAsync(context, text, bitcoin, AddressType.Alternative, null, default, null, default))
            Assert.Empty(other);
        using (var broken = await ApiClient.ParseAsync(context, text[..^1] + "5", bitcoin, default, null, default, null, default))
            Assert.Empty(broken);
    }

    [Fact]
    public async Task SessionIdIsCheckedByTheWalletApiAndARefusedOneIsFalse()
    {
        // A session server on this machine: it knows one session id.
        using var listener = StartListener(out var prefix);
        string? headers = null;
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < 2; i++)
            {
                var context = await listener.GetContextAsync();
                using var body = await System.Text.Json.JsonDocument.ParseAsync(context.Request.InputStream);
                headers = $"{context.Request.Headers["Accept-Language"]}|{context.Request.UserAgent}|{context.Request.Headers["X-Wallet-Platform"]}";
                var known = context.Request.Url!.AbsolutePath == "/c4cf0d2a-64fe-45e0-ae57-70af36a4b7bb" &&
                            body.RootElement.GetProperty("params").GetProperty("sessionId").GetString() == "s-42";
                var answer = new { result = new { data = new { error = known ? null : "unknown session", success = known } } };
                await context.Response.OutputStream.WriteAsync(System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(answer));
                context.Response.Close();
            }
        });
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new SessionHandler());
        service.Components.TryAdd(new WalletHeaderHandler());
        var app = new DordelixApplication();
        IDordelixService<IDordelixApplication>.Initialize(app);

        Assert.True(await service.TryInvoke(new StringApiRequest("s-42")));
        Assert.False(await service.TryInvoke(new StringApiRequest("s-7")));
        await server;
        // The wallet headers go with every call: the app's language, its user agent, its platform.
        var platform = app.PlatformType(null).HasFlag(VelvoTix.App.Enums.PlatformType.Android) ? "android" : "ios";
        Assert.Equal($"{LocaleInfo.GetEnglishLocale().HttpHeader}|LorbeTo/{app.AppVersion(null)} ({platform})|{platform}", headers);
    }
}
