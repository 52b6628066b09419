/// <summary>
/// The figures a staking answer lists by key next to its pool (MetricValue): the pending rewards of
/// the pool's members and of the user.
/// </summary>
internal enum MetricKeys
{
    MyPendingRewards,
    TotalPendingRewards
}
