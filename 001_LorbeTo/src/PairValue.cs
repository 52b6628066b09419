/// <summary>
/// The value half of a paged balance query's answer (PairResult&lt;TKey, PairValue&gt;).
/// </summary>
internal sealed class PairValue
{
}
