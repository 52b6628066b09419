/// <summary>
/// Unix times (seconds since 1970-01-01 UTC), as the sync records are dated.
/// </summary>
internal static partial class ValueConverter
{
    public static long ToUnixTime(DateTime value) => new DateTimeOffset(value.ToUniversalTime()).ToUnixTimeSeconds();

    public static DateTime FromUnixTime(long value) => DateTimeOffset.FromUnixTimeSeconds(value).UtcDateTime;

    /// <summary>The text the memory holds, as the address parsers keep it (AsString).</summary>
    public static string DetectEncoding(ReadOnlyMemory<char> value) => AsString(value);
}
