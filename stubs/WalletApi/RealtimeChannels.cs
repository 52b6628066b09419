// A plain stand-in for the realtime channel server (Pusher's, which can't be had here): a route of
// the wallet API's replacement, ws://<host>/app/<key>, that the app's channel client connects to once
// the setting LORBETO_REALTIME names this server. It speaks the small part of Pusher's protocol 7
// that the client uses: each frame a JSON text frame; connection established on connect, subscribe
// answered by subscription succeeded, unsubscribe, ping answered by pong. A moment after a channel
// gets a subscriber, what the wallet API has for it (WalletApi.LateUpdates: a job's late addresses)
// is pushed to every socket subscribed to that channel.
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

internal sealed class RealtimeChannels(Func<string, List<(string Event, string Data)>> updates)
{
    /// <summary>How long after a subscription succeeded the channel's updates are pushed.</summary>
    private static readonly TimeSpan PushDelay = TimeSpan.FromMilliseconds(500);

    private readonly ConcurrentDictionary<Connection, byte> _connections = new();
    private int _lastSocket;

    /// <summary>Serves one client's socket until it closes.</summary>
    public async Task Serve(HttpContext context)
    {
        if (!context.WebSockets.IsWebSocketRequest)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }

        using var socket = await context.WebSockets.AcceptWebSocketAsync();
        var connection = new Connection(socket);
        _connections[connection] = 0;
        try
        {
            var established = new JsonObject { ["socket_id"] = $"{Environment.ProcessId}.{Interlocked.Increment(ref _lastSocket)}", ["activity_timeout"] = 120 };
            await connection.Send(new JsonObject { ["event"] = "pusher:connection_established", ["data"] = established.ToJsonString() });
            while (await Receive(socket, context.RequestAborted) is { } frame)
            {
                var channel = (frame["data"] as JsonObject)?["channel"]?.ToString() ?? "";
                switch (frame["event"]?.ToString())
                {
                    case "pusher:subscribe":
                        connection.Channels[channel] = 0;
                        await connection.Send(new JsonObject { ["event"] = "pusher_internal:subscription_succeeded", ["channel"] = channel, ["data"] = "{}" });
                        _ = PushLater(channel);
                        break;
                    case "pusher:unsubscribe":
                        connection.Channels.TryRemove(channel, out _);
                        break;
                    case "pusher:ping":
                        await connection.Send(new JsonObject { ["event"] = "pusher:pong", ["data"] = "{}" });
                        break;
                }
            }

            if (socket.State == WebSocketState.CloseReceived)
                await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, context.RequestAborted);
        }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException)
        {
            // The client went away without closing.
        }
        finally
        {
            _connections.TryRemove(connection, out _);
        }
    }

    private async Task PushLater(string channel)
    {
        await Task.Delay(PushDelay);
        foreach (var (name, data) in updates(channel))
        {
            foreach (var connection in _connections.Keys.Where(connection => connection.Channels.ContainsKey(channel)))
                await connection.Send(new JsonObject { ["event"] = name, ["channel"] = channel, ["data"] = data });
        }
    }

    /// <summary>The next frame, read whole; null once the client closes.</summary>
    private static async Task<JsonNode?> Receive(WebSocket socket, CancellationToken cancellationToken)
    {
        var buffer = new byte[4096];
        using var frame = new MemoryStream();
        while (true)
        {
            var result = await socket.ReceiveAsync(buffer, cancellationToken);
            if (result.MessageType == WebSocketMessageType.Close)
                return null;
            frame.Write(buffer, 0, result.Count);
            if (result.EndOfMessage)
                return JsonNode.Parse(frame.ToArray()) ?? new JsonObject();
        }
    }

    /// <summary>A client's socket and the channels it is subscribed to; one frame is sent at a time.</summary>
    private sealed class Connection(WebSocket socket)
    {
        // Quotes in a frame's data string are sent as \" (as Pusher does), not \u0022.
        private static readonly JsonSerializerOptions Options = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        private readonly SemaphoreSlim _sending = new(1, 1);

        public ConcurrentDictionary<string, byte> Channels { get; } = new();

        public async Task Send(JsonObject frame)
        {
            await _sending.WaitAsync();
            try
            {
                if (socket.State == WebSocketState.Open)
                    await socket.SendAsync(Encoding.UTF8.GetBytes(frame.ToJsonString(Options)), WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch (WebSocketException)
            {
                // The client went away; its socket is dropped when its read ends.
            }
            finally
            {
                _sending.Release();
            }
        }
    }
}
