internal static partial class ValueConverter
{
    /// <summary>A price given in the coin's smallest units (a collection's floor price), in whole coins.</summary>
    public static decimal? ConvertPrice(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        (decimal)ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);
}
