/// <summary>
/// The answer of a state request.
/// </summary>
internal sealed class State
{
}
