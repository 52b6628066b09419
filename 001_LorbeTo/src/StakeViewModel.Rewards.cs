using System.Linq;
using VelvoTix.CompositeUI.Interfaces;
using Singulink.Numerics;

internal sealed partial class StakeViewModel
{
    /// <summary>
    /// The rewards of the shown interval; zero without a pool or without rewards for it.
    /// </summary>
    public BigDecimal LastRewardsRaw
    {
        get
        {
            var interval = LastRewardInterval;
            return PoolInfo?.Rewards?.FirstOrDefault(r => Equals(r.Interval, interval)).Amount ?? BigDecimal.Zero;
        }
    }

    private ISectionApiRequest<RewardInterval> GetLastRewardsRequest(object? _) =>
        new RewardIntervalRequest(PoolInfo?.Rewards ?? Array.Empty<PoolReward>(), LastRewardInterval);
}
