using System;
using System.IO;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Logging;
using VelvoTix.Logging.Api;
using VelvoTix.Logging.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization;
using VelvoTix.Serialization.Interfaces;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The API components and decorators the configuration holds, each reached through the service
/// AppConfigurationExtensions gives it to; the wallet API is a small server on 127.0.0.1.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class CompR4Tests : IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("lorbeto-comp-").FullName;
    private readonly IDordelixApplication? _application = IDordelixService<IDordelixApplication>.Optional;
    private readonly HandlerTarget? _storage = IDordelixService<HandlerTarget>.Optional;
    private readonly BalanceService? _api = IDordelixService<BalanceService>.Optional;
    private readonly ApiContext? _context = IDordelixService<ApiContext>.Optional;
    private readonly CommandHost? _security = IDordelixService<CommandHost>.Optional;
    private readonly ISerializer? _serializer = IDordelixService<ISerializer>.Optional;

    public void Dispose()
    {
        IDordelixService<IDordelixApplication>.Initialize(_application);
        IDordelixService<HandlerTarget>.Initialize(_storage);
        IDordelixService<BalanceService>.Initialize(_api);
        IDordelixService<ApiContext>.Initialize(_context);
        IDordelixService<CommandHost>.Initialize(_security);
        IDordelixService<ISerializer>.Initialize(_serializer);
        try
        {
            Directory.Delete(_folder, true);
        }
        catch (IOException)
        {
        }
    }

    /// <summary>A wallet API on this machine answering every call by its path and body, until disposed.</summary>
    private static HttpListener StartWalletApi(Func<string, object?> answer, out string prefix) => StartWalletApi((path, _) => answer(path), out prefix);

    private static HttpListener StartWalletApi(Func<string, JsonElement, object?> answer, out string prefix)
    {
        var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        prefix = $"http://127.0.0.1:{port}/";
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        _ = Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception e) when (e is HttpListenerException or ObjectDisposedException or InvalidOperationException)
                {
                    return;
                }

                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                var data = answer(context.Request.Url!.AbsolutePath, body.RootElement.GetProperty("params"));
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data } }));
                context.Response.Close();
            }
        });
        return listener;
    }

    [Fact]
    public async Task ConversionOfACoinFetchesItsDollarPriceAndTheRefreshTheCurrenciesRates()
    {
        using var listener = StartWalletApi(path => path switch
        {
            // PriceApiHandler: a coin's price; BalanceListApiHandler: the currencies' rates against the dollar.
            "/0bd091c7-c09d-406b-b067-101d68c5a756" => new { price = 2500m },
            "/fdf58915-fa04-4cfe-84e2-574618f714a8" => new[] { new { currency = "EUR", value = 0.9m } },
            _ => null
        }, out var prefix);
        var storage = new StorageServiceOwner();
        await using var sqlite = new SqliteApiHandler(_folder);
        Assert.True(storage.Components.TryAdd(sqlite));
        IDordelixService<HandlerTarget>.Initialize(storage);
        var api = new ApiServiceOwner();
        foreach (var component in new object[] { new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new PriceApiHandler(), new BalanceListApiHandler() })
            Assert.True(api.Components.TryAdd(component));
        IDordelixService<BalanceService>.Initialize(api);
        // The application as ConfigureApplicationServices gives it its rate handler, the rate
        // decorator and the currency list.
        var application = new DordelixApplication();
        IDordelixService<IDordelixApplication>.Initialize(application);
        Assert.True(application.Components.TryAdd(new ApplicationApiDecorator2()));
        Assert.True(application.Components.TryAdd(new ExchangeRateHandler()));
        Assert.True(application.Components.TryAdd(new ApplicationDecoratorsApiHandler()));
        var eth = new CryptoCurrency(new ApiNetwork("ethereum", "Ethereum", "", 0), "ethereum", "ETH", "Ether", 18, "", 0, default);
        var euro = (Currency)Array.Find(Currency.currencies, c => ((IHasId<string>)c.Model()).Id == "EUR")!;

        // Nothing was handed to the rate handler: the price of the coin comes from the decorator's
        // own call, the euro's rate from its refresh of every currency.
        var ethInDollars = await application.TryInvoke<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>(new CurrencyConversionRequest(eth, Currency.usDollar))
            .FirstAsync(value => value != null).Timeout(TimeSpan.FromSeconds(20)).ToTask();
        var dollarInEuro = await application.TryInvoke<IDordelixApplication, CurrencyConversionRequest, IObservable<decimal?>>(new CurrencyConversionRequest(Currency.usDollar, euro))
            .FirstAsync(value => value != null).Timeout(TimeSpan.FromSeconds(20)).ToTask();

        Assert.Equal(2500m, ethInDollars);
        Assert.Equal(0.9m, dollarInEuro);
    }

    [Fact]
    public async Task DottedNameIsResolvedThroughTheWalletApiOnceAndParsedOnItsChain()
    {
        // ConfigureBalanceService holds the name lookup (and the HTTP logging decorator) on the API service, ConfigureData the
        // resolving decorator, the network list and the substrate parser on the data service.
        var asked = 0;
        string? domain = null;
        var alice = NetworkAddress.FromPublicKey(Convert.FromHexString("d43593c715fdd31c61141abd04a99fd6822c8558854ccde39a5684e7a56da27d"), (AddressNetwork)AssetKinds.Primary, null!, null)!.bksg;
        using var listener = StartWalletApi((path, body) =>
        {
            Interlocked.Increment(ref asked);
            domain = body.GetProperty("domain").GetString();
            return path == "/cbbcd9b7-a1bc-4c10-b02d-1d1fd3d61044" ? new[] { new { chain = "polkadot", address = alice } } : null;
        }, out var prefix);
        var api = new ApiServiceOwner();
        foreach (var component in new object[] { new BaseUrlApiHandler(prefix, 0), new LorbeTo.Net.HttpRequestHandler(10000), new HttpLoggingDecorator(), new ChainAddressApiHandler() })
            Assert.True(api.Components.TryAdd(component));
        IDordelixService<BalanceService>.Initialize(api);
        var data = new DataServiceOwner();
        foreach (var component in new object[] { new NetworkInfoHandler(), new NetworkApiHandler(), new NameResolveHandler() })
            Assert.True(data.Components.TryAdd(component));
        IDordelixService<ApiContext>.Initialize(data);

        using (var resolved = await ApiClient.ParseAsync(data, "alice.dot", null, default, null, default, null, default))
        {
            var address = Assert.Single(resolved);
            Assert.Equal(alice, address.bksg);
            Assert.Same(AssetKinds.Primary, ((INetworkRequest)address).Network);
        }

        Assert.Equal("alice.dot", domain);
        // The same name again is answered from the first lookup; a plain address is not looked up.
        using (var again = await ApiClient.ParseAsync(data, "alice.dot", null, default, null, default, null, default))
            Assert.Equal(alice, Assert.Single(again).bksg);
        using (var plain = await ApiClient.ParseAsync(data, alice, AssetKinds.Primary, default, null, default, null, default))
            Assert.Equal(alice, Assert.Single(plain).bksg);
        Assert.Equal(1, asked);
    }

    /// <summary>The log the app writes to, kept in memory.</summary>
    private sealed class LogLines : IApiHandlerComponent<ILogger, IsLogEnabledRequest, bool?>, IApiHandlerComponent<ILogger, LogRequest, Unit>
    {
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Lines = new();

        public bool? TryInvoke(IsLogEnabledRequest request, ILogger owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) => true;

        public Unit TryInvoke(LogRequest request, ILogger owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Lines.Enqueue(request.Message);
            return default;
        }
    }

    [Fact]
    public async Task HttpCallOfTheApiServiceIsLoggedWithItsSecretHeadersMasked()
    {
        using var listener = StartWalletApi(_ => new { ok = true }, out var prefix);
        var api = new ApiServiceOwner();
        foreach (var component in new object[] { new LorbeTo.Net.HttpRequestHandler(10000), new HttpLoggingDecorator() })
            Assert.True(api.Components.TryAdd(component));
        var previous = IDordelixService<ILogger>.Optional;
        var logger = new Logger();
        var log = new LogLines();
        Assert.True(logger.Components.TryAdd(log));
        IDordelixService<ILogger>.Initialize(logger);
        try
        {
            var request = new ApiRequest5(prefix + "x", RequestMethod.Post, "{\"params\":{\"a\":1}}", default);
            request.SetHeader("Authorization", "Bearer s3cret");
            request.SetHeader("X-Wallet", "w1");
            using var response = await api.TryInvoke<BalanceService, ApiRequest5, ValueTask<ApiResponse>>(request);

            var lines = log.Lines.ToArray();
            Assert.Contains(lines, line => line.Contains("Authorization - ***") && line.Contains("X-Wallet - w1"));
            Assert.DoesNotContain(lines, line => line.Contains("s3cret"));
            Assert.Contains(lines, line => line == $"HTTP:{request.Id} - {{\"params\":{{\"a\":1}}}}");
            Assert.Contains(lines, line => line.Contains("\"ok\":true"));
        }
        finally
        {
            IDordelixService<ILogger>.Initialize(previous);
        }
    }

    [Fact]
    public async Task ImportedKeyIsKeptForTheWalletsAddressesUntilItsLastUseIsDropped()
    {
        // The wallet's key handler (SerializationApiHandler, on ApiHandlerComponentBase) keeps the
        // key in the security service's secrets and its use count in the storage service.
        IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var storage = new StorageServiceOwner();
        await using var sqlite = new SqliteApiHandler(_folder);
        Assert.True(storage.Components.TryAdd(sqlite));
        IDordelixService<HandlerTarget>.Initialize(storage);
        var security = new SecurityServiceOwner();
        Assert.True(security.Components.TryAdd(new SecurityKeyStore()));
        IDordelixService<CommandHost>.Initialize(security);
        var serializer = new Serializer();
        Assert.True(serializer.Components.TryAdd(new ProtobufSerializerComponent()));
        IDordelixService<ISerializer>.Initialize(serializer);
        var wallet = new Wallet("w1");
        Assert.True(wallet.Components.TryAdd(SerializationApiHandler.Instance2));
        var privateKey = new byte[32];
        privateKey[31] = 7;
        using var key = serializer.TryInvoke<ISerializer, LookupRequest, Cipher>(new LookupRequest(new ApiHandle(privateKey, ApiTargetKind.anoa)), null, default)!;
        var id = ((IHasId<string>)key).Id;
        Address address = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", new ApiNetwork("eth", "Ethereum", "", 0), null!,
            ((IKeyOwner)key).GetAddressInfo(), null!);

        Assert.Null((await ApiClient.GetCipherAsync(wallet, address, null, default)).Target);
        Assert.True(await wallet.TryInvoke<Wallet, ApiRequest6, ValueTask<bool?>>(new ApiRequest6(key)));
        Assert.True(await wallet.TryInvoke<Wallet, ApiRequest6, ValueTask<bool?>>(new ApiRequest6(key)));
        using (var cipher = await ApiClient.GetCipherAsync(wallet, address, null, default))
            Assert.Equal(id, ((IHasId<string>)cipher.Target!).Id);

        // Two uses: the first drop keeps the key, the second drops it from the secrets.
        await wallet.TryInvoke<Wallet, InvalidateRequest2, Task>(InvalidateRequest2.Instance)!;
        using (var kept = await ApiClient.ReadAsync(security, id, null, default))
            Assert.False(kept.IsEmpty);
        await wallet.TryInvoke<Wallet, InvalidateRequest2, Task>(InvalidateRequest2.Instance)!;
        using (var dropped = await ApiClient.ReadAsync(security, id, null, default))
            Assert.True(dropped.IsEmpty);
        Assert.Null((await ApiClient.GetCipherAsync(wallet, address, null, default)).Target);
    }

    /// <summary>Stands for the wallet list the data service keeps (ObservableApiComponent).</summary>
    private sealed class WalletList(Wallet wallet) : IApiHandlerComponent<ApiContext, GetWalletsRequest, ValueTask<IReadOnlyObservableCollection<Wallet>>>
    {
        private readonly ObservableList<Wallet> _wallets = new() { wallet };

        public ValueTask<IReadOnlyObservableCollection<Wallet>> TryInvoke(GetWalletsRequest request, ApiContext owner, IReadOnlyMetadataContext? metadata,
            CancellationToken cancellationToken) => new(_wallets);
    }

    /// <summary>Stands for the wallet's key handler that lets it be listed unseen.</summary>
    private sealed class ListedWallet : IApiHandlerComponent<Wallet, CurrencyRequest, ValueTask<bool?>>
    {
        public ValueTask<bool?> TryInvoke(CurrencyRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
            new(request.Mode == ApiMode.List ? true : null);
    }

    /// <summary>The name the data service gives the address text, once its naming decorator has read the wallets.</summary>
    private static async Task<string?> NameAsync(ApiContext data, string text, Network2 network, RequestFlags? flags, string? expected)
    {
        for (var i = 0; ; i++)
        {
            using var parsed = await ApiClient.ParseAsync(data, text, network, default, null, flags ?? default, null, default);
            var name = Assert.Single(parsed).Metadata.Get(AppMetadataKeys.AddressName, null);
            if (name == expected || i == 100)
                return name;
            await Task.Delay(20);
        }
    }

    [Fact]
    public async Task AddressTypedGetsTheNameItHasInTheWalletsOrTheirAddressBooks()
    {
        // ConfigureData holds the naming decorator and the EVM parser on the data service; every
        // wallet has its address list and its address book (ComponentListApiHandler). The wallet's
        // stored address is read back through the same parsers.
        IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var storage = new StorageServiceOwner();
        await using var sqlite = new SqliteApiHandler(_folder);
        Assert.True(storage.Components.TryAdd(sqlite));
        IDordelixService<HandlerTarget>.Initialize(storage);
        var eth = AssetKinds.bjgg;
        const string text = "0x52908400098527886E0F7030069857D2E4169EE7";
        var table = (ApiRegistry)await storage.InvokeAsync<HandlerTarget, TypeRequest, IStoreComponent>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Wallets, "w-names"));
        await table.SetAsync(((IHasId<string>)eth).Id + ":" + text, "0");
        var wallet = new Wallet("w-names");
        wallet.Metadata.Set(AppMetadataKeys.WalletName, "Main", null);
        foreach (var component in new object[] { new AccountApiHandler(), new AddressBookApiProvider(), new ListedWallet() })
            Assert.True(wallet.Components.TryAdd(component));
        var data = new DataServiceOwner();
        foreach (var component in new object[] { new WalletList(wallet), new AddressHandler(), new ApiProviderMetadataDecorator() })
            Assert.True(data.Components.TryAdd(component));
        IDordelixService<ApiContext>.Initialize(data);

        // Not named itself: the address book names it after its wallet.
        Assert.Equal("Main", await NameAsync(data, text, eth, null, "Main"));
        // Named by the user: that name; not for an exact lookup, nor for another address.
        var held = Assert.Single(await ApiClient.GetAddressesAsync(wallet, null, default));
        held.Metadata.Set(AppMetadataKeys.AddressName, "Savings", null);
        Assert.Equal("Savings", await NameAsync(data, text, eth, null, "Savings"));
        Assert.Null(await NameAsync(data, text, eth, RequestFlags.Exact, null));
        Assert.Null(await NameAsync(data, "0x8617E340B3D01FA5F11F306F4090FD50E238070D", eth, null, null));
    }
}
