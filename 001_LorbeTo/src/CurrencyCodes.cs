/// <summary>
/// The currencies that amounts fall back to.
/// </summary>
internal static class CurrencyCodes
{
    /// <summary>The US dollar, the app's default display currency.</summary>
    public static CurrencyCode Default => Currency.Default;
}
