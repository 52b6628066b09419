using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using LorbeTo.Native;
using Sentry;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The handlers of round 4's hand2 group, on the services AppConfigurationExtensions gives them.
/// </summary>
public sealed class Hand2R4Tests
{
    [Fact]
    public async Task DiagnosticsTagsTheRunningSentryWithTheDeviceOnTheApplication()
    {
        // The application as ConfigureApplicationServices holds DiagnosticsApiHandler2.
        var application = new DordelixApplication();
        Assert.True(application.Components.TryAdd(new DiagnosticsApiHandler2()));
        // Sentry runs with a DSN on this machine that nothing is sent to.
        using (SentrySdk.Init(options => options.Dsn = "http://key@127.0.0.1:1/1"))
        {
            await application.TryInvoke<IDordelixApplication, ApiTextRequest, ValueTask<string>>(new ApiTextRequest());
            IReadOnlyDictionary<string, string>? tags = null;
            SentrySdk.ConfigureScope(scope => tags = new Dictionary<string, string>(scope.Tags));

            Assert.Equal($"{Android.OS.Build.Model}/{Android.OS.Build.Device}", tags!["platform_hardware"]);
            Assert.Equal($"{Android.OS.Build.VERSION.SdkInt}/{(int)Android.OS.Build.VERSION.SdkInt}", tags["platform_info"]);
            Assert.Equal(NativeCoreUtils.IsWifiConnected.ToString(), tags["online"]);
        }
    }

    [Fact]
    public async Task SessionConnectSendsTheOfferedAddressesAndReadsTheDAppsAnswer()
    {
        // A connect service on this machine, at the wallet API's base address.
        using var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        string? asked = null;
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var p = body.RootElement.GetProperty("params");
            var addresses = p.GetProperty("addresses");
            asked = $"{context.Request.Url!.AbsolutePath} {p.GetProperty("sessionId").GetString()} {p.GetProperty("walletUserId").GetString()} " +
                    $"{addresses[0].GetProperty("name").GetString()}:{addresses[0].GetProperty("address").GetString()} {addresses.GetArrayLength()}";
            var answer = new { result = new { data = new { status = "Connected", service = "dapp-1", expiresAt = "2030-01-01T00:00:00Z",
                serviceMetadata = new { title = "Swap", url = "https://dapp.example", iconUrl = "https://dapp.example/logo.png" } } } };
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
            context.Response.Close();
        });
        // The API service with the components ConfigureBalanceService gives it.
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0)));
        Assert.True(service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
        Assert.True(service.Components.TryAdd(new ServiceHandler()));
        var network = new ApiNetwork("ethereum", "Ethereum", "", 0);
        Address Parse(string text) => NetworkAddress2.Parse(text, network, null!, null!, null!)!;
        var addresses = PooledReadOnlyList.Unpooled<Address>(new List<Address>
            { Parse("0x52908400098527886e0f7030069857d2e4169ee7"), Parse("0x8617e340b3d01fa5f11f306f4090fd50e238070d") });

        var status = await service.TryInvoke<BalanceService, ExternalRequest, ValueTask<ServiceStatus>>(new ExternalRequest("abc123", addresses, "wallet-7"));
        await server;

        Assert.Equal("/session/connect abc123 wallet-7 ethereum:0x52908400098527886E0F7030069857D2E4169EE7 2", asked);
        Assert.True(status.Status.IsSuccess());
        Assert.Equal("abc123 dapp-1 Swap https://dapp.example https://dapp.example/logo.png", $"{status.Id} {status.AppId} {status.AppName} {status.Webhook} {status.LogoUri}");
        Assert.Equal(new DateTime(2030, 1, 1, 0, 0, 0, DateTimeKind.Utc), status.ExpireTimestamp!.Value.ToUniversalTime());
    }

    [Fact]
    public async Task WalletApiCallsCarryTheStoredSignInToken()
    {
        // The security service as ConfigureSecurity makes it keeps the sign-in's token ("oak"), its
        // named secrets kept by the storage service of ConfigureStorage.
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var previousStorage = IDordelixService<HandlerTarget>.Optional;
        var previousSecurity = IDordelixService<CommandHost>.Optional;
        var previousSerializer = IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Optional;
        var storage = new StorageServiceOwner();
        Assert.True(storage.Components.TryAdd(new SqliteApiHandler(System.IO.Directory.CreateTempSubdirectory("lorbeto-auth-").FullName)));
        var security = new SecurityServiceOwner();
        Assert.True(security.Components.TryAdd(new ApiProviderDecorator()));
        Assert.True(security.Components.TryAdd(new SecurityKeyStore()));
        Assert.True(security.Components.TryAdd(new EncryptedStorageHandler(17)));
        Assert.True(security.Components.TryAdd(new DefaultApiHandler()));
        var serializer = new VelvoTix.Serialization.Serializer();
        Assert.True(serializer.Components.TryAdd(new ProtobufSerializerComponent()));
        IDordelixService<HandlerTarget>.Initialize(storage);
        IDordelixService<CommandHost>.Initialize(security);
        IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Initialize(serializer);
        try
        {
            Assert.True(await ApiClient.TrySetAsync(security, "oak", (EnumFlags<AccountType>)AccountType.Persistent,
                VelvoTix.Common.Disposable.ToDisposable(new ApiHandle("Bearer token-1", null)), null, default));
            using var listener = new HttpListener();
            var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            var server = Task.Run(async () =>
            {
                var context = await listener.GetContextAsync();
                var bytes = System.Text.Encoding.UTF8.GetBytes(context.Request.Headers["Authorization"] ?? "none");
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            });
            // The API service with the HTTP sender and the sign-in decorator ConfigureBalanceService gives it.
            var service = new ApiServiceOwner();
            Assert.True(service.Components.TryAdd(new AuthApiHandler()));
            Assert.True(service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));

            using var response = await service.TryInvoke(new ApiRequest5(prefix + "balances", RequestMethod.Post, "{}", default(EnumFlags<ApiFlags>)));
            await server;

            Assert.Equal("Bearer token-1", System.Text.Encoding.UTF8.GetString(response.Body));
        }
        finally
        {
            IDordelixService<HandlerTarget>.Initialize(previousStorage);
            IDordelixService<CommandHost>.Initialize(previousSecurity);
            IDordelixService<VelvoTix.Serialization.Interfaces.ISerializer>.Initialize(previousSerializer);
        }
    }

    [Fact]
    public async Task GamesCatalogIsSearchedPageByPage()
    {
        // A games API on this machine; the API service's setting gives its base address.
        using var listener = new HttpListener();
        var prefix = $"http://127.0.0.1:{Random.Shared.Next(20000, 60000)}/";
        listener.Prefixes.Add(prefix);
        listener.Start();
        var asked = new List<string>();
        var server = Task.Run(async () =>
        {
            for (var page = 1; page <= 2; page++)
            {
                var context = await listener.GetContextAsync();
                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                var filter = body.RootElement.GetProperty("params").GetProperty("filter");
                asked.Add($"{context.Request.Url!.AbsolutePath} {filter.GetProperty("name").GetString()} {filter.GetProperty("page").GetInt32()} {filter.GetProperty("limit").GetInt32()}");
                object Game(string id) => new { id, name = "Race " + id, image = "", landingPage = "", live = true, createdAt = "2026-01-01T00:00:00Z",
                    genres = new[] { new { id = "g1", name = "Racing" } }, platforms = new[] { new { id = "p1", name = "Android", sortOrder = (int?)1 } } };
                var items = page == 1 ? new[] { Game("1"), Game("2") } : new[] { Game("3") };
                var answer = new { result = new { data = new { sortings = Array.Empty<object>(), hasMorePages = page == 1, lastPage = 2, perPage = 2, total = 3, currentPage = page, items } } };
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
                context.Response.Close();
            }
        });
        var service = new ApiServiceOwner();
        Assert.True(service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0, ApiStatus.bjuk)));
        Assert.True(service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000)));
        Assert.True(service.Components.TryAdd(new CatalogApiHandler(2)));

        var games = await service.TryInvoke<BalanceService, NamedApiRequest, ValueTask<ApiResult2<Game, CollectionResponseOptions>>>(new NamedApiRequest(new RequestOptions(), "race"));
        var first = await games.LoadNextPageAsync(null, default);
        var second = await games.LoadNextPageAsync(null, default);
        await server;

        Assert.Equal(new[] { "/games race 1 2", "/games race 2 2" }, asked);
        Assert.Equal("1 2", string.Join(" ", first.Select(g => g.Id)));
        Assert.Equal("Race 3 Racing Android", $"{second[0].Name} {second[0].Genres[0].Name} {second[0].Platforms[0].Name}");
    }
}
