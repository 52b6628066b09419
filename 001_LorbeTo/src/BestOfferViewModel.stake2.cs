using Singulink.Numerics;

/// <summary>
/// What an offer of a bid release stands for: the pool amount it releases and the bid that
/// receives it.
/// </summary>
internal sealed partial class BestOfferViewModel
{
    public BigDecimal AmountPool { get; init; }

    public BidInfo Bid { get; init; } = null!;
}
