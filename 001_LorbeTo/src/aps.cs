using System.Numerics;

/// <summary>
/// Limits the API handlers check amounts against: a swap quote is asked only for an amount above
/// oqc, in the source coin's smallest unit.
/// </summary>
internal static class aps
{
    public static readonly BigInteger oqc = BigInteger.Zero;
}
