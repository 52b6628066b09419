// A plain stand-in for the crash-report service (Sentry), which can't be had here: a route of the
// wallet API's replacement. The app's reporter (SentryErrorReporter, the real Sentry SDK) sends its
// envelopes to <DSN host>/api/<project>/envelope/ once the setting LORBETO_SENTRY_DSN names this
// server; each event of an envelope is printed with its exceptions, and the envelope is taken.
using System.IO.Compression;
using System.Text.Json.Nodes;

internal static class CrashReports
{
    /// <summary>Takes an envelope: a header line, then items, each a header line and its payload.</summary>
    public static async Task<IResult> Receive(HttpContext context, string project)
    {
        var body = context.Request.Headers.ContentEncoding == "gzip" ? new GZipStream(context.Request.Body, CompressionMode.Decompress) : context.Request.Body;
        using var buffer = new MemoryStream();
        await body.CopyToAsync(buffer);
        var envelope = buffer.ToArray();
        var at = LineEnd(envelope, 0) + 1;
        while (at < envelope.Length)
        {
            var end = LineEnd(envelope, at);
            if (end == at || JsonNode.Parse(envelope.AsSpan(at, end - at)) is not { } item)
                break;
            // An item's payload is as long as its header says, or runs to the end of its line.
            at = end + 1;
            var length = (int?)item["length"] ?? LineEnd(envelope, at) - at;
            if ((string?)item["type"] == "event" && JsonNode.Parse(envelope.AsSpan(at, length)) is { } report)
                foreach (var exception in report["exception"]?["values"]?.AsArray() ?? [])
                    Console.WriteLine($"crash report {report["event_id"]} (project {project}, release {report["release"]}): {exception?["type"]}: {exception?["value"]}");
            at += length + 1;
        }

        return Results.Ok();
    }

    private static int LineEnd(byte[] envelope, int start) =>
        Array.IndexOf(envelope, (byte)'\n', start) is >= 0 and var end ? end : envelope.Length;
}
