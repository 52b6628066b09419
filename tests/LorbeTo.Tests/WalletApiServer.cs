using System.Net;
using System.Text.Json;

namespace LorbeTo.Tests;

/// <summary>
/// Servers on this machine (127.0.0.1) that stand for the wallet API, the claims' GraphQL API and
/// the balances jobs: each call is answered with what the test's function gives for it.
/// </summary>
internal static class WalletApiServer
{
    /// <summary>A listener on this machine, on a port the system says is free.</summary>
    internal static HttpListener StartListener(out string prefix)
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
    /// The next call to the listener but for the remote configuration's ("/config"), which the started
    /// app asks for before its first call (the version check, ApiInitializationDecorator): those are
    /// answered with the given configuration, else a current one (RemoteConfigurationTests.Config).
    /// </summary>
    internal static async Task<HttpListenerContext> GetCallAsync(HttpListener listener, JsonElement? configuration = null)
    {
        while (true)
        {
            var context = await listener.GetContextAsync();
            if (context.Request.Url!.AbsolutePath != "/config")
                return context;
            await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data = configuration ?? RemoteConfigurationTests.Config(0) } }));
            context.Response.Close();
        }
    }

    /// <summary>A wallet API answering one call (see the overload with a number of calls).</summary>
    internal static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(Func<string, JsonElement, object?> answer) => StartWalletApi(1, answer);

    /// <summary>
    /// A wallet API answering a number of calls: each call's path and "params" go to answer, which
    /// gives the "data" of the reply (or null to fail the call with 500).
    /// </summary>
    internal static (string Prefix, Task Server, HttpListener Listener) StartWalletApi(int calls, Func<string, JsonElement, object?> answer)
    {
        var listener = StartListener(out var prefix);
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < calls; i++)
            {
                var context = await GetCallAsync(listener);
                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                var data = answer(context.Request.Url!.AbsolutePath, body.RootElement.GetProperty("params"));
                if (data == null)
                    context.Response.StatusCode = 500;
                else
                    await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(new { result = new { data } }));
                context.Response.Close();
            }
        });
        return (prefix, server, listener);
    }

    /// <summary>A wallet API answering every call by its path, until disposed.</summary>
    internal static HttpListener StartWalletApi(Func<string, object?> answer, out string prefix) => StartWalletApi((path, _) => answer(path), out prefix);

    /// <summary>
    /// A wallet API answering every call, until disposed: its path and "params" go to answer, which
    /// gives the "data" of the reply.
    /// </summary>
    internal static HttpListener StartWalletApi(Func<string, JsonElement, object?> answer, out string prefix) =>
        StartServer((path, body) => new { result = new { data = answer(path, body.GetProperty("params")) } }, out prefix);

    /// <summary>
    /// A server answering every call, until disposed: each call's path and JSON body go to reply,
    /// which gives the JSON answer; the remote configuration's calls get the given one (see GetCallAsync).
    /// </summary>
    internal static HttpListener StartServer(Func<string, JsonElement, object> reply, out string prefix, JsonElement? configuration = null)
    {
        var listener = StartListener(out prefix);
        _ = Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await GetCallAsync(listener, configuration);
                }
                catch (Exception e) when (e is HttpListenerException or ObjectDisposedException or InvalidOperationException)
                {
                    return;
                }

                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(reply(context.Request.Url!.AbsolutePath, body.RootElement)));
                context.Response.Close();
            }
        });
        return listener;
    }

    /// <summary>
    /// A server answering a number of calls: each call's path and JSON body go to reply, which gives
    /// the JSON answer; its base address has no closing slash.
    /// </summary>
    internal static (string Base, Task Server, HttpListener Listener) StartServer(int calls, Func<string, JsonElement, object> reply)
    {
        var listener = StartListener(out var prefix);
        var server = Task.Run(async () =>
        {
            for (var i = 0; i < calls; i++)
            {
                var context = await GetCallAsync(listener);
                using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
                await context.Response.OutputStream.WriteAsync(JsonSerializer.SerializeToUtf8Bytes(reply(context.Request.Url!.AbsolutePath, body.RootElement)));
                context.Response.Close();
            }
        });
        return (prefix[..^1], server, listener);
    }

    /// <summary>
    /// A server answering one call with the JSON of answer: the body asked goes to the returned task.
    /// </summary>
    internal static (string Prefix, Task<string> Asked, HttpListener Listener) StartServer(object answer)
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
}
