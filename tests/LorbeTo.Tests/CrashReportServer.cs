using System.Collections.Concurrent;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;

namespace LorbeTo.Tests;

/// <summary>
/// The crash-report service on this machine for the whole test run: the setting LORBETO_SENTRY_DSN
/// names it before any test starts the app, so the app's reports go nowhere else. It keeps the
/// message of each exception the events of the app's envelopes report.
/// </summary>
internal static class CrashReportServer
{
    private static readonly ConcurrentQueue<string> Exceptions = new();

#pragma warning disable CA2255 // the setting must be in place before any test starts the app
    [ModuleInitializer]
#pragma warning restore CA2255
    internal static void Start()
    {
        var listener = WalletApiServer.StartListener(out var prefix);
        Environment.SetEnvironmentVariable("LORBETO_SENTRY_DSN", prefix.Replace("://", "://tests@") + "1");
        _ = Task.Run(async () =>
        {
            while (true)
            {
                var context = await listener.GetContextAsync();
                var body = context.Request.Headers["Content-Encoding"] == "gzip" ? new GZipStream(context.Request.InputStream, CompressionMode.Decompress) : context.Request.InputStream;
                using (var reader = new StreamReader(body))
                    // An event is one line of its envelope; its exceptions are under exception.values.
                    foreach (var line in (await reader.ReadToEndAsync()).Split('\n').Where(line => line.StartsWith("{\"event_id\"")))
                        foreach (var exception in JsonNode.Parse(line)!["exception"]?["values"]?.AsArray() ?? [])
                            Exceptions.Enqueue((string?)exception?["value"] ?? "");
                context.Response.Close();
            }
        });
    }

    /// <summary>How many times an exception with the message was reported so far.</summary>
    internal static int CountReported(string message) => Exceptions.Count(reported => reported == message);
}
