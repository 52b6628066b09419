using System.Numerics;
using Singulink.Numerics;

internal static partial class ValueConverter
{
    /// <summary>
    /// An amount in the coin's unit as a whole count of its smallest unit (1.5 with 18 decimals is
    /// 1500000000000000000); digits beyond the smallest unit are dropped.
    /// </summary>
    public static BigInteger ToBigInteger(BigDecimal amount, int decimals) => (BigInteger)BigDecimal.Truncate(amount * BigDecimal.Pow10(decimals));

    /// <summary>A count of the smallest unit as text, read as it stands (no decimals moved).</summary>
    public static BigDecimal ParseBaseUnits(string? value, bool allowHex, bool allowFraction, bool throwOnInvalid) =>
        ToBigDecimal(value, 0, allowHex, allowFraction, throwOnInvalid);

    /// <summary>A count of the smallest unit (wei…) in the coin's unit: the decimal point moves left by decimals.</summary>
    public static BigDecimal FromWei(BigDecimal units, int decimals) => units * BigDecimal.Pow10(-decimals);

    /// <summary>Gwei in the coin's unit (1 Gwei is 10^-9 of it).</summary>
    public static BigDecimal FromGwei(BigDecimal gwei) => gwei * BigDecimal.Pow10(-9);
}
