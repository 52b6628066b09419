/// <summary>
/// The answer of a key-value request.
/// </summary>
internal sealed class ResultValue
{
}
