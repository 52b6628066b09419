using System.Net;
using System.Net.WebSockets;
using System.Text.Json;

namespace LorbeTo.Tests;

/// <summary>
/// A realtime channel server on this machine (127.0.0.1) speaking the part of the Pusher protocol
/// (version 7) the app's channel client uses: it takes one connection, confirms its subscription
/// and pushes the test's messages on the channel, each under both job event names, as the wallet
/// API's realtime server does.
/// </summary>
internal sealed class RealtimeServer : IDisposable
{
    private readonly HttpListener _listener;
    private readonly SemaphoreSlim _sending = new(1);
    private readonly TaskCompletionSource<string> _subscribed = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly TaskCompletionSource<string> _ended = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private WebSocket? _socket;

    public RealtimeServer()
    {
        _listener = WalletApiServer.StartListener(out var prefix);
        Address = "ws" + prefix[4..^1];
        _ = Task.Run(ServeAsync);
    }

    /// <summary>The server's base address, ws://127.0.0.1:port.</summary>
    public string Address { get; }

    /// <summary>The path and query the client connected to.</summary>
    public string? Path { get; private set; }

    /// <summary>The channel the client subscribed to.</summary>
    public Task<string> Subscribed => _subscribed.Task;

    /// <summary>"unsubscribe &lt;channel&gt;" or "closed", whichever the client does first.</summary>
    public Task<string> Ended => _ended.Task;

    /// <summary>Pushes the message (the "data" text as its JSON) on the channel.</summary>
    public async Task PushAsync(string channel, object message)
    {
        foreach (var name in new[] { "balances.updated", "asset-balances.updated" })
            await SendAsync(new { @event = name, channel, data = JsonSerializer.Serialize(message) });
    }

    public void Dispose() => _listener.Close();

    private async Task ServeAsync()
    {
        try
        {
            var context = await _listener.GetContextAsync();
            Path = context.Request.Url!.PathAndQuery;
            _socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
            await SendAsync(new { @event = "pusher:connection_established", data = "{\"socket_id\":\"1.1\",\"activity_timeout\":120}" });
            var buffer = new byte[8192];
            var frame = new MemoryStream();
            while (true)
            {
                var part = await _socket.ReceiveAsync(buffer, default);
                if (part.MessageType == WebSocketMessageType.Close)
                {
                    _ended.TrySetResult("closed");
                    await _socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, default);
                    return;
                }

                frame.Write(buffer, 0, part.Count);
                if (!part.EndOfMessage)
                    continue;
                using var json = JsonDocument.Parse(frame.ToArray());
                frame.SetLength(0);
                var name = json.RootElement.GetProperty("event").GetString();
                var channel = name is "pusher:subscribe" or "pusher:unsubscribe" ? json.RootElement.GetProperty("data").GetProperty("channel").GetString() : null;
                if (name == "pusher:subscribe")
                {
                    await SendAsync(new { @event = "pusher_internal:subscription_succeeded", channel, data = "{}" });
                    _subscribed.TrySetResult(channel!);
                }
                else if (name == "pusher:unsubscribe")
                    _ended.TrySetResult($"unsubscribe {channel}");
            }
        }
        catch (Exception e)
        {
            _subscribed.TrySetException(e);
            _ended.TrySetResult("closed");
        }
    }

    private async Task SendAsync(object frame)
    {
        await _sending.WaitAsync();
        try
        {
            await _socket!.SendAsync(JsonSerializer.SerializeToUtf8Bytes(frame), WebSocketMessageType.Text, true, default);
        }
        finally
        {
            _sending.Release();
        }
    }
}
