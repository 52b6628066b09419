/// <summary>
/// The answer of a paged balance query: a key and the value found for it.
/// </summary>
internal sealed class PairResult<TKey, TValue>
{
}
