/// <summary>
/// The bid a bid model is set to.
/// </summary>
internal sealed partial class BidInfo
{
}
