/// <summary>
/// The figures a staking answer lists by key next to its pool (MetricValue): the pending rewards of
/// the pool's members and of the user; in the staking overview, the rewards of the user's
/// memberships and the user's stake in the pools.
/// </summary>
internal enum MetricKeys
{
    MyPendingRewards,
    TotalPendingRewards,
    MemberRewards,
    StakedAmount
}
