using System.Net;
using System.Text.Json;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;
using static LorbeTo.Tests.WalletApiServer;

namespace LorbeTo.Tests;

/// <summary>
/// DApp sessions: the connect with the offered addresses, the session's requests raised to the wallet
/// and their answers or refusals reported to the connect service, the waiting requests and the session
/// check, and an account's verification; each through the API service's handler that
/// AppConfigurationExtensions.ConfigureBalanceService adds, the wallet API a listener on this machine.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class DAppTests : ServiceTestBase
{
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
    public async Task DAppSessionRequestIsRaisedToTheWalletAndItsAnswerOrRefusalReportedToTheService()
    {
        using var listener = StartListener(out var prefix);
        var reports = new List<string>();
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < 2; i++)
            {
                var context = await listener.GetContextAsync();
                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                var report = body.RootElement.GetProperty("params");
                reports.Add($"{report.GetProperty("sessionId").GetString()} {report.GetProperty("requestId").GetString()} {report.GetProperty("address").GetString()} " +
                            $"{report.GetProperty("service").GetString()} {report.GetProperty("status").GetInt32()} {report.GetProperty("signed").GetString()}");
                var answer = new { result = new { data = new { success = true, error = (string?)null } } };
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
                context.Response.Close();
            }
        });
        IDordelixService<BalanceService>.Initialize(CreateApi(prefix));
        var network = new ApiNetwork("ethereum", "Ethereum", "", 0);
        var other = new ApiNetwork("polygon", "Polygon", "", 0);
        var wallets = new ObservableList<Address>
        {
            NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", network, null!, null!, null!)!,
            NetworkAddress2.Parse("0x8617e340b3d01fa5f11f306f4090fd50e238070d", other, null!, null!, null!)!
        };
        // As DeepLinkApiHandler2 makes it once a connect succeeded.
        var session = new WalletSessionModel("s1", wallets, "app7", true, null, "Dex", "https://dex.example", DateTime.UtcNow);
        var raised = new List<IWeb3Request>();
        var handled = new List<string>();
        ((IWeb3Sender)session).SetRequestHandler((_, request) => raised.Add(request));
        session.RequestHandled += (_, id) => handled.Add(id);

        await session.HandleRequestAsync(SessionRequestType.Sign, "0x52908400098527886E0F7030069857D2E4169EE7", "r1", "{\"id\":1,\"method\":\"personal_sign\"}", default);
        await session.HandleRequestAsync(SessionRequestType.Sign, "0x0000000000000000000000000000000000000001", "r2", "{}", default);
        await session.HandleRequestAsync(SessionRequestType.Sign, "0x52908400098527886e0f7030069857d2e4169ee7", "r3", "{}", default);
        // A request for an address the session doesn't hold is not raised.
        Assert.Equal(2, raised.Count);
        var first = (DAppConnectRequest)raised[0];
        Assert.Equal(("r1", "Dex", "https://dex.example", "personal_sign"), (first.GetRequestId(), first.GetTitle(), first.GetUrl(), first.CreateWalletConnectRequest().Method));
        Assert.Same(wallets[0], await first.FindAddressAsync(wallets[0].Value, null, default));
        Assert.Null(await first.FindAddressAsync(wallets[1].Value, null, default));

        await first.GetSource().SendResponseAsync(first, 1, "personal_sign", "0xsigned", default);
        await ((DAppConnectRequest)raised[1]).GetSource().CancelResponseAsync(raised[1], 3, "personal_sign", new OperationCanceledException("user declined"), default);
        await server;

        Assert.Equal($"s1 r1 {wallets[0].Value} app7 0 0xsigned", reports[0]);
        Assert.Equal($"s1 r3 {wallets[0].Value} app7 2 ", reports[1]);
        Assert.Equal(new[] { "r1", "r3" }, handled);

        // The DApp's disconnect ends the session.
        object? reason = null;
        session.Disconnected += (_, r) => reason = r;
        await session.HandleRequestAsync(SessionRequestType.Disconnect, null, null, null, default);
        Assert.False(session.IsConnected);
        Assert.Equal(SessionRequestType.Disconnect, reason);
    }

    [Fact]
    public async Task SessionRefusalWithoutErrorIsExpiredAConnectErrorIsNotReportedAgainAndAServiceErrorIsThrown()
    {
        using var listener = StartListener(out var prefix);
        var reports = new List<string>();
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < 2; i++)
            {
                var context = await listener.GetContextAsync();
                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                var report = body.RootElement.GetProperty("params");
                reports.Add($"{report.GetProperty("requestId").GetString()} {report.GetProperty("status").GetInt32()}");
                // The service refuses the second report.
                var answer = new { result = new { data = new { success = i == 0, error = i == 0 ? null : "session closed" } } };
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
                context.Response.Close();
            }
        });
        IDordelixService<BalanceService>.Initialize(CreateApi(prefix));
        var wallets = new ObservableList<Address> { NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", new ApiNetwork("ethereum", "Ethereum", "", 0), null!, null!, null!)! };
        var session = new WalletSessionModel("s2", wallets, "app7", false, null, "Dex", null, DateTime.UtcNow);
        var raised = new List<DAppConnectRequest>();
        var handled = new List<string>();
        ((IWeb3Sender)session).SetRequestHandler((_, request) => raised.Add((DAppConnectRequest)request));
        session.RequestHandled += (_, id) => handled.Add(id);
        foreach (var id in new[] { "r1", "r2", "r3" })
            await session.HandleRequestAsync(SessionRequestType.Sign, wallets[0].Value, id, "{}", default);

        await session.CancelResponseAsync(raised[0], 1, null, null, default);
        await session.CancelResponseAsync(raised[1], 2, null, new LorbeTo.DApps.Exceptions.SelnerexConnectException("relay down"), default);
        var error = await Assert.ThrowsAsync<LorbeTo.DApps.Exceptions.SelnerexConnectException>(() => session.SendResponseAsync(raised[2], 3, null, "0x1", default));
        await server;

        // r2 failed at the connect service itself: it is not reported back to it.
        Assert.Equal(new[] { "r1 1", "r3 0" }, reports);
        Assert.Equal("session closed", error.Message);
        Assert.Equal(new[] { "r1" }, handled);

        // The DApp withdraws a request: its work is stopped and nothing is reported.
        await session.HandleRequestAsync(SessionRequestType.Sign, wallets[0].Value, "r4", "{}", default);
        await session.HandleRequestAsync(SessionRequestType.Cancel, null, "r4", null, default);
        Assert.True(raised[3].GetCancellationToken().IsCancellationRequested);
    }

    [Fact]
    public async Task FailedSessionRequestIsReportedAsFailedEvenWhenExpiredAndTheServerAnswerIsRead()
    {
        using var listener = StartListener(out var prefix);
        string? sent = null;
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var report = body.RootElement.GetProperty("params");
            sent = $"{context.Request.Url!.AbsolutePath} {report.GetProperty("sessionId").GetString()} {report.GetProperty("requestId").GetString()} " +
                   $"{report.GetProperty("status").GetInt32()} {report.GetProperty("error").GetString()}";
            var answer = new { result = new { data = new { success = false, error = "unknown request" } } };
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
            context.Response.Close();
        });
        var service = CreateApi(prefix);

        var result = await service.TryInvoke(new TextApiRequest("s1", "r7", "0xaa", "walletconnect", "", "rejected by user", true));
        await server;

        // An error wins over the expiry: status 2.
        Assert.Equal("/d1add6c7-dbbc-42d3-9093-dea6cd26fa61 s1 r7 2 rejected by user", sent);
        Assert.Equal((false, "r7", "unknown request"), (result.Success, result.RequestId, result.Error));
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

    [Fact]
    public async Task AccountVerificationIsSentToTheRequestsGraphQlApiAndARefusalShowsTheServersMessage()
    {
        if (IDordelixService<IDordelixApplication>.Optional == null)
            IDordelixService<IDordelixApplication>.Initialize(new DordelixApplication());
        var application = IDordelixService<IDordelixApplication>.Instance;
        var errors = new AppErrors();
        Assert.True(application.Components.TryAdd(errors));
        try
        {
            using var listener = StartListener(out var prefix);
            var asked = new List<string>();
            var server = Task.Run(async () =>
            {
                for (var i = 0; i < 2; i++)
                {
                    var context = await listener.GetContextAsync();
                    using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                    var variables = body.RootElement.GetProperty("variables");
                    asked.Add($"{context.Request.Url!.AbsolutePath} {body.RootElement.GetProperty("query").GetString()!.StartsWith("mutation VerifyAccount(")} " +
                              $"{variables.GetProperty("verificationId").GetString()} {variables.GetProperty("type").GetString()}");
                    object answer = i == 0 ? new { data = new { result = true } } : new { data = new { result = (bool?)null }, errors = new[] { new { message = "signature mismatch" } } };
                    await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(answer));
                    context.Response.Close();
                }
            });
            var service = new ApiServiceOwner();
            service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
            service.Components.TryAdd(new VerifyAccountHandler());
            var address = NetworkAddress2.Parse("0x52908400098527886e0f7030069857d2e4169ee7", new ApiNetwork("ethereum", "Ethereum", "", 0), null!, null!, null!)!;
            var api = prefix.TrimEnd('/');

            Assert.True(await service.TryInvoke(new AddressRequest9(address, "v-1".AsMemory(), new byte[] { 1, 2 }, ApiConstants.Ecdsa, api)));
            Assert.False(await service.TryInvoke(new AddressRequest9(address, "v-2".AsMemory(), new byte[] { 3 }, ApiConstants.Sr25519, api)));
            await server;

            Assert.Equal(new[] { "/graphql True v-1 ECDSA", "/graphql True v-2 SR25519" }, asked);
            var shown = Assert.IsType<SuppressibleException>(Assert.Single(errors.Shown));
            Assert.Equal("signature mismatch", shown.ErrorMessage);
        }
        finally
        {
            application.Components.Remove(errors);
        }
    }

    private static BalanceService CreateApi(string prefix)
    {
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new SessionApiProvider());
        return service;
    }
}
