/// <summary>
/// The key half of a pair the balance service loads (PairResult&lt;PairKey, PairValue&gt;).
/// </summary>
internal sealed class PairKey
{
}
