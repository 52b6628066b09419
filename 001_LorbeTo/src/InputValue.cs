/// <summary>
/// An input value a collection request offers to pick from.
/// </summary>
internal sealed class InputValue
{
}
