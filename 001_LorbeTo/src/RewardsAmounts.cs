using Singulink.Numerics;

/// <summary>
/// A reward series of a coin for a chart: its total, and the points' times and values (the same
/// index in both arrays is one point).
/// </summary>
internal sealed class RewardsAmounts
{
    public RewardsAmounts(Coin coin, BigDecimal total, long[] timestamps, float[] values)
    {
        Coin = coin;
        Total = total;
        Timestamps = timestamps;
        Values = values;
    }

    public Coin Coin { get; }

    public BigDecimal Total { get; }

    public long[] Timestamps { get; }

    public float[] Values { get; }
}
