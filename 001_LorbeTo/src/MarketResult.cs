using Singulink.Numerics;

/// <summary>
/// A coin's market data, as PriceQuoteHandler reads it from the wallet API: its market cap (none
/// when the feed has none), its rank and its change.
/// </summary>
internal sealed class MarketResult
{
    public MarketResult(BigDecimal? marketCap, int? rank, decimal? change)
    {
        MarketCap = marketCap;
        Rank = rank;
        Change = change;
    }

    public BigDecimal? MarketCap { get; }

    public int? Rank { get; }

    public decimal? Change { get; }
}
