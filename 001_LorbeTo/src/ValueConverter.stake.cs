/// <summary>
/// The conversions the pool handler (PoolApiHandler) reads under its own names.
/// </summary>
internal static partial class ValueConverter
{
    /// <summary>
    /// A pool's numeric id as the key the app keeps it by: its invariant text ("7").
    /// </summary>
    public static string ToKey(int id) => ToInvariantString(id);

    /// <summary>
    /// ToUnixTime under the name the pool handler reads chart times by: seconds since 1970 (UTC).
    /// </summary>
    public static long ToTimestamp(DateTime value) => ToUnixTime(value);
}
