/// <summary>
/// The bid a bid model is set to.
/// </summary>
internal sealed class BidInfo
{
}
