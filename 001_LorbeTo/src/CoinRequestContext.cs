/// <summary>
/// A staking offer for a coin, as the staking state lists them (StakingApiProvider.CreateOffers) and
/// a coin's staking workflow opens for one (WorkflowSectionApiRequest2).
/// </summary>
internal sealed partial class CoinRequestContext
{
}
