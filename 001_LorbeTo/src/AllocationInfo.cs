using Singulink.Numerics;

/// <summary>
/// How a coin's stake is split (by pool or by address): the total, and each part's name and amount
/// (the same index in both arrays is one part).
/// </summary>
internal sealed class AllocationInfo
{
    public AllocationInfo(Coin coin, BigDecimal total, string[] names, float[] amounts)
    {
        Coin = coin;
        Total = total;
        Names = names;
        Amounts = amounts;
    }

    public Coin Coin { get; }

    public BigDecimal Total { get; }

    public string[] Names { get; }

    public float[] Amounts { get; }
}
