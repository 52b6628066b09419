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
    public static string awqj<T>(T value) where T : IFormattable => value.ToString(null, CultureInfo.InvariantCulture);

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
}
