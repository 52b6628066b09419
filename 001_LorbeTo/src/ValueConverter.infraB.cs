using System;

internal static partial class ValueConverter
{
    /// <summary>
    /// The text a link or other value held as memory stands for, as a string.
    /// </summary>
    public static string AsString(ReadOnlyMemory<char> value) => value.ToString();

    /// <summary>
    /// The host name of a link, e.g. "example.com" for "https://example.com/a?b"; text that is no
    /// absolute link is given back as it is.
    /// </summary>
    public static string GetHostName(ReadOnlyMemory<char> url)
    {
        var text = url.ToString();
        return Uri.TryCreate(text, UriKind.Absolute, out var uri) && uri.Host.Length != 0 ? uri.Host : text;
    }

    /// <summary>
    /// A time as the diagnostics report keeps it: in UTC (a time of unspecified kind is taken as local).
    /// </summary>
    public static DateTime awqf(DateTime value) => value.ToUniversalTime();
}
