using System;
using System.Globalization;
using System.Text;

/// <summary>
/// Conversions between the app's values and the text or bytes they are stored as.
/// </summary>
internal static partial class ValueConverter
{
    /// <summary>
    /// The value as invariant text, as numbers are stored.
    /// </summary>
    public static string ToInvariantString<T>(T value) where T : IFormattable => value.ToString(null, CultureInfo.InvariantCulture);

    /// <summary>
    /// The number with group separators in the current culture, for example "1,234".
    /// </summary>
    /// <summary>A string copy of text held as memory, safe to keep as a key.</summary>
    public static string ToImmutableString(ReadOnlyMemory<char> value) => value.ToString();

    public static string FormatNumber(int value) => value.ToString("N0", CultureInfo.CurrentCulture);

    public static long ToUnixTimeMilliseconds(DateTime value) => new DateTimeOffset(value).ToUnixTimeMilliseconds();

    /// <summary>
    /// Extra text is kept as UTF-8 bytes; no text is kept as an empty blob.
    /// </summary>
    public static byte[] WriteExtra(string? extra) => extra == null ? [] : Encoding.UTF8.GetBytes(extra);

    public static string? ReadExtra(byte[] bytes) => bytes.Length == 0 ? null : Encoding.UTF8.GetString(bytes);

    /// <summary>ToInvariantString under the name the mining pools' handler calls it by: the value as invariant text.</summary>
    public static string ToEnum<T>(T value) where T : IFormattable => ToInvariantString(value);

    /// <summary>
    /// A pool's numeric id as the key the app keeps it by: its invariant text ("7").
    /// </summary>
    public static string ToKey(int id) => ToInvariantString(id);

    /// <summary>A count as it is stored: a plain integer in invariant form, e.g. "3".</summary>
    public static string Serialize(int value) => value.ToString(CultureInfo.InvariantCulture);

    /// <summary>
    /// The host name of a link, e.g. "example.com" for "https://example.com/a?b"; text that is no
    /// absolute link is given back as it is.
    /// </summary>
    public static string GetHostName(ReadOnlyMemory<char> url)
    {
        var text = url.ToString();
        return Uri.TryCreate(text, UriKind.Absolute, out var uri) && uri.Host.Length != 0 ? uri.Host : text;
    }

    // Unix times (seconds since 1970-01-01 UTC), as the sync records are dated.
    public static long ToUnixTime(DateTime value) => new DateTimeOffset(value.ToUniversalTime()).ToUnixTimeSeconds();

    public static DateTime FromUnixTime(long value) => DateTimeOffset.FromUnixTimeSeconds(value).UtcDateTime;

    /// <summary>
    /// ToUnixTime under the name the pool handler reads chart times by: seconds since 1970 (UTC).
    /// </summary>
    public static long ToTimestamp(DateTime value) => ToUnixTime(value);

    /// <summary>
    /// A time as the diagnostics report keeps it: in UTC (a time of unspecified kind is taken as local).
    /// </summary>
    public static DateTime ToUtc(DateTime value) => value.ToUniversalTime();
}
