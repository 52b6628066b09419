using System.Globalization;
using Singulink.Numerics;

/// <summary>
/// Formats amounts for display in the current culture: a fiat amount with its currency symbol in
/// front and the currency's decimals ("$1,234.50"), a coin or token amount with its symbol after
/// it and at most its own decimals, trailing zeros dropped ("0.0125 ETH").
/// </summary>
internal static class DecimalFormatter
{
    /// <summary>
    /// Formats value in currency; a null value gives null. A given prefix or suffix replaces the
    /// currency's symbol on that side; a given format string replaces the default number format.
    /// </summary>
    public static string? Format(CurrencyCode currency, BigDecimal? value, string? prefix, string? suffix, string? format)
    {
        if (value == null)
            return null;
        return Compose(currency, Number(currency, value.Value, null, format), prefix, suffix);
    }

    /// <summary>
    /// Formats value with its number alone, grouped, with the decimals it has; null gives null.
    /// </summary>
    public static string? Format(BigDecimal? value) => value == null ? null : value.Value.ToString("N" + value.Value.DecimalPlaces, CultureInfo.CurrentCulture);

    /// <summary>
    /// Formats value in currency, rounded to the given decimals (the currency's own when null).
    /// </summary>
    public static string FormatAmount(CurrencyCode currency, BigDecimal value, int? decimals = null, string? prefix = null, string? suffix = null) =>
        Compose(currency, Number(currency, value, decimals, null), prefix, suffix);

    /// <summary>
    /// Formats a rate given in percent with two decimals ("12.50%"); withSign puts "+" before a
    /// positive rate. A null rate gives null.
    /// </summary>
    public static string? FormatPercent(decimal? value, bool withSign)
    {
        if (value == null)
            return null;
        var text = value.Value.ToString("N2", CultureInfo.CurrentCulture) + "%";
        return withSign && value.Value > 0 ? CultureInfo.CurrentCulture.NumberFormat.PositiveSign + text : text;
    }

    private static string Number(CurrencyCode currency, BigDecimal value, int? decimals, string? format)
    {
        if (format != null)
            return value.ToString(format, CultureInfo.CurrentCulture);

        var places = decimals ?? currency.GetDecimals();
        var rounded = BigDecimal.Round(value, places, MidpointRounding.ToZero);
        // Fiat keeps all its decimals ("1.50"); coins and tokens show only those that are set.
        var shown = currency.GetKind() == CurrencyKind.Fiat || decimals != null ? places : rounded.DecimalPlaces;
        return rounded.ToString("N" + shown, CultureInfo.CurrentCulture);
    }

    private static string Compose(CurrencyCode currency, string number, string? prefix, string? suffix)
    {
        if (currency.GetKind() == CurrencyKind.Fiat)
            return (prefix ?? currency.CurrencySymbol) + number + suffix;
        return prefix + number + (suffix ?? " " + currency.Symbol);
    }
}
