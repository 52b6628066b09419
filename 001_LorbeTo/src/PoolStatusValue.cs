/// <summary>
/// Whether a staking pool takes new stakes: an open pool does; a blocked one takes offers only.
/// </summary>
internal enum PoolStatusValue
{
    Open,
    Blocked
}
