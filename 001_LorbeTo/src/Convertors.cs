using Singulink.Numerics;

/// <summary>
/// Value conversions the view bindings make.
/// </summary>
internal static class Convertors
{
    /// <summary>
    /// An amount in a currency as text ("Wallet.TotalDisplayedBalanceCurrency?.Format(Currency)"),
    /// null while there is no amount.
    /// </summary>
    public static string? ToString(BigDecimal? amount, CurrencyCode currency) =>
        amount.HasValue ? DecimalFormatter.FormatAmount(currency, amount.GetValueOrDefault()) : null;
}
