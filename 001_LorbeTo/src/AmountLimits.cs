using System.Numerics;

/// <summary>
/// Limits the API handlers check amounts against: a swap quote is asked only for an amount above
/// SwapQuoteThreshold, in the source coin's smallest unit.
/// </summary>
internal static class AmountLimits
{
    public static readonly BigInteger SwapQuoteThreshold = BigInteger.Zero;
}
