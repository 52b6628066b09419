using Singulink.Numerics;

/// <summary>
/// The bid a bid model is set to, and the amount it receives.
/// </summary>
internal sealed partial class BidInfo
{
    public BigDecimal Amount { get; init; }
}
