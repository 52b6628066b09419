/// <summary>
/// The answer of a long request.
/// </summary>
internal sealed class LongResult
{
}
