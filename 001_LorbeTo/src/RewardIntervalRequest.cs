using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// Lets the user pick the interval whose rewards the stake card shows, among the pool's intervals;
/// answers the interval picked.
/// </summary>
internal sealed class RewardIntervalRequest : ISectionApiRequest<RewardIntervalRequest, RewardInterval>, IApiRequestBase, IAsyncApiRequestBase, IBottomSheetRequest
{
    public RewardIntervalRequest(IReadOnlyList<PoolReward> rewards, RewardInterval selected)
    {
        Rewards = rewards;
        Selected = selected;
    }

    public IReadOnlyList<PoolReward> Rewards { get; }

    public RewardInterval Selected { get; }

    public bool IsBottomSheet => true;
}
