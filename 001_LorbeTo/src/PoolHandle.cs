/// <summary>
/// A handle on a pool.
/// </summary>
internal sealed class PoolHandle
{
}
