/// <summary>
/// The pool position a keyed request on a coin and address answers; a pooled coin model is set to it.
/// </summary>
internal sealed class PoolHandle
{
}
