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
using VelvoTix.Extensions;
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

    public void Dispose()
    {
        IDordelixService<IDordelixApplication>.Initialize(_application);
        IDordelixService<HandlerTarget>.Initialize(_storage);
        IDordelixService<BalanceService>.Initialize(_api);
        IDordelixService<ApiContext>.Initialize(_context);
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
}
