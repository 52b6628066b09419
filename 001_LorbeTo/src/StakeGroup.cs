using Singulink.Numerics;

/// <summary>
/// The stake an unstake draws on: amounts are rounded to the stake's decimal places, and each unit
/// unstaked is received at SwapRatio.
/// </summary>
internal sealed class StakeGroup
{
    public StakeGroup(int decimals, decimal swapRatio)
    {
        Decimals = decimals;
        SwapRatio = swapRatio;
    }

    public int Decimals { get; }

    public decimal SwapRatio { get; }

    public BigDecimal RoundAmount(BigDecimal amount) => BigDecimal.Round(amount, Decimals);
}
