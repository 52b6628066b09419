/// <summary>
/// The answer of a source request.
/// </summary>
internal sealed class Result
{
}
