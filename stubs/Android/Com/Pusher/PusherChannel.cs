// Stands in for the app's Java realtime client: com.selnerex.wallet.pusher.PusherUtils.openChannel
// over Pusher's Java client (com.pusher.client), and the cancelable Java object it answers. It
// connects in the background, as Java's client does, over a WebSocket to
// $LORBETO_REALTIME/app/<key>?protocol=7&client=java&version=2.4.0 (unset: Pusher's own host for the
// cluster, wss://ws-<cluster>.pusher.com:443), speaking the part of Pusher's protocol 7 that is
// used: once the server says pusher:connection_established it subscribes to the channel, it
// answers pusher:ping with pusher:pong, and for each event of the opened name on the opened channel
// it calls the callback's onEvent(event, data) as Java would, by name and signature (what that
// throws is dropped). cancel() unsubscribes and closes the socket; a connection that fails or
// closes just ends, with nothing thrown into the app.
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Text.Json.Nodes;
using Android.Runtime;
using Java.Interop;

namespace Com.Pusher
{
    sealed class PusherChannel : JavaSideObject
    {
        readonly ClientWebSocket socket = new ();
        readonly CancellationTokenSource stop = new ();
        readonly SemaphoreSlim sending = new (1);
        readonly string? channel, eventName;
        volatile IJavaObject? callback; // kept while open
        readonly MethodInfo? onEvent;
        int cancelled;

        PusherChannel (string? channel, string? eventName, IJavaObject? callback)
        {
            this.channel = channel;
            this.eventName = eventName;
            this.callback = callback;
            onEvent = callback?.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ()).FirstOrDefault (m =>
                m.GetCustomAttribute<RegisterAttribute> () is { Name: "onEvent", Signature: "(Ljava/lang/String;Ljava/lang/String;)V" });
        }

        internal static PusherChannel Open (string? key, string? cluster, string? channel, string? eventName, IJavaObject? callback)
        {
            var result = new PusherChannel (channel, eventName, callback);
            var server = Environment.GetEnvironmentVariable ("LORBETO_REALTIME") is { Length: > 0 } address ? address.TrimEnd ('/') : $"wss://ws-{cluster}.pusher.com:443";
            _ = Task.Run (() => result.RunAsync ($"{server}/app/{key}?protocol=7&client=java&version=2.4.0"));
            return result;
        }

        protected override unsafe object? Invoke (string encodedMember, JniArgumentValue* args)
        {
            if (encodedMember == "cancel.()V" && Interlocked.Exchange (ref cancelled, 1) == 0) {
                callback = null;
                _ = CancelAsync ();
            }
            return null;
        }

        async Task RunAsync (string address)
        {
            try {
                await socket.ConnectAsync (new Uri (address), stop.Token);
                var buffer = new byte [8192];
                var message = new MemoryStream ();
                while (true) {
                    var part = await socket.ReceiveAsync (buffer.AsMemory (), stop.Token);
                    if (part.MessageType == WebSocketMessageType.Close)
                        break;
                    message.Write (buffer, 0, part.Count);
                    if (!part.EndOfMessage)
                        continue;
                    var frame = JsonNode.Parse (message.ToArray ()) as JsonObject;
                    message.SetLength (0);
                    var e = Text (frame? ["event"]);
                    if (e == "pusher:connection_established")
                        await SendAsync ("pusher:subscribe", new JsonObject { ["channel"] = channel });
                    else if (e == "pusher:ping")
                        await SendAsync ("pusher:pong", "{}");
                    else if (e != null && e == eventName && Text (frame? ["channel"]) == channel && callback is { } target) {
                        try {
                            onEvent?.Invoke (target, new object? [] { e, Text (frame? ["data"]) });
                        } catch (Exception) {
                        }
                    }
                }
                if (socket.State == WebSocketState.CloseReceived)
                    await socket.CloseOutputAsync (WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
            } catch (Exception) {
            } finally {
                callback = null;
                Release ();
                socket.Dispose ();
            }
        }

        async Task CancelAsync ()
        {
            try {
                await SendAsync ("pusher:unsubscribe", new JsonObject { ["channel"] = channel }, close: true);
                stop.CancelAfter (TimeSpan.FromSeconds (5)); // the server's close ends the loop, or this
            } catch (Exception) {
                stop.Cancel ();
            }
        }

        async Task SendAsync (string e, JsonNode data, bool close = false)
        {
            var bytes = Encoding.UTF8.GetBytes (new JsonObject { ["event"] = e, ["data"] = data }.ToJsonString ());
            await sending.WaitAsync ();
            try {
                await socket.SendAsync (bytes.AsMemory (), WebSocketMessageType.Text, true, CancellationToken.None);
                if (close)
                    await socket.CloseOutputAsync (WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
            } finally {
                sending.Release ();
            }
        }

        // A string's text; any other JSON as its text.
        static string? Text (JsonNode? node) => node is JsonValue value && value.TryGetValue (out string? text) ? text : node?.ToJsonString ();
    }
}
