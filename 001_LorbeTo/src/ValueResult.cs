/// <summary>
/// The answer of a value query request.
/// </summary>
internal sealed class ValueResult
{
}
