using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using VelvoTix.Extensions;
using Xunit;

namespace LorbeTo.Tests;

/// <summary>
/// The DApp session handlers on the API service, with the components
/// AppConfigurationExtensions.ConfigureBalanceService adds for them; the wallet API is a listener
/// on this machine.
/// </summary>
public sealed class DappR4Tests
{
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
        var service = new ApiServiceOwner();
        service.Components.TryAdd(new BaseUrlApiHandler(prefix, 0));
        service.Components.TryAdd(new LorbeTo.Net.HttpRequestHandler(10000));
        service.Components.TryAdd(new SessionApiProvider());

        var result = await service.TryInvoke(new TextApiRequest("s1", "r7", "0xaa", "walletconnect", "", "rejected by user", true));
        await server;

        // An error wins over the expiry: status 2.
        Assert.Equal("/d1add6c7-dbbc-42d3-9093-dea6cd26fa61 s1 r7 2 rejected by user", sent);
        Assert.Equal((false, "r7", "unknown request"), (result.Success, result.RequestId, result.Error));
    }
}
