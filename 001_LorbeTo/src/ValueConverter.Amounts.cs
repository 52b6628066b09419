using System.Globalization;
using System.Numerics;
using Singulink.Numerics;

/// <summary>
/// Amounts as the networks' APIs give them: an integer count of the coin's smallest unit (wei,
/// planck, satoshi…), as decimal text or "0x" hex, turned into the coin's own unit by moving the
/// decimal point left by the coin's decimals ("1500000000000000000" with 18 decimals is 1.5). The
/// code asks for this under several names; they all read the text the same way.
/// </summary>
internal static partial class ValueConverter
{
    /// <summary>
    /// Reads raw units. Null or empty text is zero. allowHex accepts "0x" hex; allowFraction
    /// accepts text that already has a decimal point; throwOnInvalid throws FormatException on
    /// text that is none of these, else such text gives zero.
    /// </summary>
    public static BigDecimal ToBigDecimal(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid)
    {
        if (string.IsNullOrWhiteSpace(value))
            return BigDecimal.Zero;

        var text = value.AsSpan().Trim();
        BigDecimal units;
        if (allowHex && (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) || text.StartsWith("-0x", StringComparison.OrdinalIgnoreCase)))
        {
            var negative = text[0] == '-';
            var digits = text[(negative ? 3 : 2)..];
            // A leading 0 keeps BigInteger from reading the top bit as a sign.
            if (digits.IsEmpty || !BigInteger.TryParse(string.Concat("0", digits), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var hex))
                return Invalid(value, throwOnInvalid);
            units = negative ? -hex : hex;
        }
        else
        {
            var style = NumberStyles.AllowLeadingSign | (allowFraction ? NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent : NumberStyles.None);
            if (!BigDecimal.TryParse(text, style, CultureInfo.InvariantCulture, out units))
                return Invalid(value, throwOnInvalid);
        }

        return units * BigDecimal.Pow10(-decimals);
    }

    public static BigDecimal ParseAmount(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>Reads a whole number of units (no decimals to move).</summary>
    public static BigDecimal ParseAmount(string? value, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, 0, allowHex, allowFraction, throwOnInvalid);

    public static BigDecimal ParseUnits(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    public static BigDecimal ParseBigDecimal(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    public static BigDecimal ParseTokenAmount(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    public static BigDecimal ToAmount(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>The exact amount, as BigDecimal (totals keep every digit).</summary>
    public static BigDecimal ToDecimal(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>The amount as a float, for charts: about seven significant digits.</summary>
    public static float ToFloat(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        (float)ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    private static BigDecimal Invalid(string value, bool throwOnInvalid) =>
        throwOnInvalid ? throw new FormatException($"'{value}' is not an amount.") : BigDecimal.Zero;

    /// <summary>A count of units as text, read as it stands (no decimals moved).</summary>
    public static BigDecimal ParseBalance(ReadOnlySpan<char> value, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value.ToString(), 0, allowHex, allowFraction, throwOnInvalid);

    /// <summary>
    /// An amount read with the decimals moved, as a decimal: digits beyond what a decimal holds
    /// are rounded away.
    /// </summary>
    public static decimal ParseBalanceRounded(ReadOnlySpan<char> value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        (decimal)ToBigDecimal(value.ToString(), decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>A count of the smallest unit as text, in the coin's unit (the decimal point moves left by decimals).</summary>
    public static BigDecimal FromBaseUnits(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>A price given in the coin's smallest units (a collection's floor price), in whole coins.</summary>
    public static decimal? ConvertPrice(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        (decimal)ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>A ratio (a sale's melt fee, 0.25) as a percent (25); none stays none.</summary>
    public static decimal? ToPercent(decimal? ratio) => ratio * 100;
}
