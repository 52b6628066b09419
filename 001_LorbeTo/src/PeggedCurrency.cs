/// <summary>
/// A currency whose price follows another's at a fixed rate (a wrapped or bridged coin): it is
/// converted through its base currency, scaled by the peg rate.
/// </summary>
internal interface PeggedCurrency : ApiItemKey
{
    /// <summary>The currency it is pegged to; null when it has none.</summary>
    ApiItemKey? BaseCurrency { get; }

    /// <summary>How many units of the base currency one unit is worth; null when not known.</summary>
    decimal? GetPegRate();
}
