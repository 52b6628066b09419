internal static partial class ValueConverter
{
    /// <summary>ToFloat under the name the rewards handler calls it by.</summary>
    public static float awqz(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToFloat(value, decimals, allowHex, allowFraction, throwOnInvalid);
}
