using System;

internal partial class ApplicationApiHandler
{
    /// <summary>
    /// Succeeds only for absolute non-lorbeto URIs with at least one path segment; type is then the
    /// last segment as written, possibly with a trailing slash.
    /// </summary>
    private static bool TryGetDataType(ReadOnlyMemory<char> url, out ReadOnlyMemory<char>? type, out Uri? uri)
    {
        // The cheap slash check runs first so strings without any '/' skip the allocation and
        // parse.
        if (url.Span.LastIndexOf('/') >= 0 && Uri.TryCreate(ValueConverter.AsString(url), UriKind.Absolute, out var result) && result.Segments.Length > 1)
        {
            // Links in the app's own lorbeto scheme are refused here, with both outputs cleared.
            if (result.Scheme == "lorbeto")
            {
                type = default;
                uri = default;
                return false;
            }

            uri = result;
            type = result.Segments[^1].AsMemory();
            return true;
        }

        type = default;
        uri = default;
        return false;
    }
}
