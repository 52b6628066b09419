/// <summary>
/// The value half of a binding answer (PairResult&lt;ItemKey3, Marker&gt;).
/// </summary>
internal sealed class Marker
{
}
