using Singulink.Numerics;

internal static partial class ValueConverter
{
    /// <summary>A count of units as text, read as it stands (no decimals moved).</summary>
    public static BigDecimal ParseBalance(ReadOnlySpan<char> value, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value.ToString(), 0, allowHex, allowFraction, throwOnInvalid);

    /// <summary>
    /// An amount read with the decimals moved, as a decimal: digits beyond what a decimal holds
    /// are rounded away.
    /// </summary>
    public static decimal ParseBalanceRounded(ReadOnlySpan<char> value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        (decimal)ToBigDecimal(value.ToString(), decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>Gwei in the coin's unit (1 Gwei is 10^-9 of it).</summary>
    public static BigDecimal FromGwei(BigDecimal gwei) => gwei * BigDecimal.Pow10(-9);

    /// <summary>An amount in the coin's unit as a whole count of its smallest unit (as awra).</summary>
    public static System.Numerics.BigInteger ToBigInteger(BigDecimal amount, int decimals) => awra(amount, decimals);

    /// <summary>A count of the smallest unit as text, in the coin's unit (the decimal point moves left by decimals).</summary>
    public static BigDecimal FromBaseUnits(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>The bytes as lowercase hex text, after "0x" when withPrefix is set.</summary>
    public static string ToHex(ReadOnlyMemory<byte> bytes, bool withPrefix)
    {
        var chars = new char[bytes.Length * 2 + (withPrefix ? 2 : 0)];
        ToHex(bytes.Span, chars, withPrefix);
        return new string(chars);
    }

    /// <summary>A count of the smallest unit as text in the coin's unit (ToBigDecimal under the name some handlers call it by).</summary>
    public static BigDecimal awqx(string? value, int decimals, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, decimals, allowHex, allowFraction, throwOnInvalid);

    /// <summary>The value as invariant text (awqj under the name some handlers call it by).</summary>
    public static string ToInvariantString<T>(T value) where T : IFormattable => awqj(value);

    /// <summary>The address text as the parsers keep it (DetectEncoding under the name some handlers call it by).</summary>
    public static string awqi(ReadOnlyMemory<char> value) => DetectEncoding(value);
}
