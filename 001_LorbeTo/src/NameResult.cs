/// <summary>
/// The answer of a named request.
/// </summary>
internal sealed class NameResult
{
}
