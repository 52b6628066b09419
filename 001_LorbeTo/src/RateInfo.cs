using VelvoTix.Collections;
using Singulink.Numerics;

/// <summary>
/// A swap quote (SwapQuoteHandler): the coin received and its amount, the expected rate, whether
/// the spend is approved, how often to refresh, the slippage limits and presets, whether a
/// message marks a fee error, and the messages to show.
/// </summary>
internal sealed record RateInfo(Coin CoinTo, BigDecimal ReceiveAmount, BigDecimal? ExpectedRate, bool IsApproved, int RefreshInterval, bool SlippageEnabled,
    decimal SlippageMinimum, decimal SlippageMaximum, decimal SlippageDefault, bool SlippageInclusive, decimal[]? SlippagePresets, bool HasFeeError,
    ItemOrList<(string Caption, PresentationKind Type, string Tooltip, string Link, decimal? PriceImpact)> Messages);
