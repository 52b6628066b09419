/// <summary>
/// The pool a coin-pool model is set to.
/// </summary>
internal sealed class PoolInfo2
{
}
