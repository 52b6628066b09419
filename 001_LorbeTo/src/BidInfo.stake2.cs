using Singulink.Numerics;

/// <summary>
/// The amount a bid receives.
/// </summary>
internal sealed partial class BidInfo
{
    public BigDecimal Amount { get; init; }
}
