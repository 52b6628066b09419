using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.CompositeUI.Api;
using VelvoTix.CompositeUI.Interfaces;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The DApp session handlers on the API service, with the components
/// AppConfigurationExtensions.ConfigureBalanceService adds for them; the wallet API is a listener
/// on this machine.
/// </summary>
[Collection(nameof(CompositeUiTests))]
public sealed class DappR4Tests : IDisposable
{
    private readonly BalanceService? _api = IDordelixService<BalanceService>.Optional;

    public void Dispose() => IDordelixService<BalanceService>.Initialize(_api);

    private static BalanceService CreateApi(string prefix)
    {
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new SessionApiProvider());
        return service;
    }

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

    /// <summary>The application's error handling, here only keeping the errors it is given.</summary>
    private sealed class AppErrors : IApiHandlerComponent<IDordelixApplication, OnAppErrorRequest, ValueTask<IAppErrorInfo?>>, IHasPriority
    {
        public List<Exception> Shown { get; } = new();

        public int Priority => int.MaxValue;

        public ValueTask<IAppErrorInfo?> TryInvoke(OnAppErrorRequest request, IDordelixApplication owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
        {
            Shown.Add(request.Exception);
            return new ValueTask<IAppErrorInfo?>((IAppErrorInfo?)null);
        }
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
}
