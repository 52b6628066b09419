/// <summary>
/// A pair result.
/// </summary>
internal sealed class PairResult2
{
}
