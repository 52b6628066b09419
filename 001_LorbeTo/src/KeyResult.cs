/// <summary>
/// The answer of a key request.
/// </summary>
internal sealed class KeyResult
{
}
