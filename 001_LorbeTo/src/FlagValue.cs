/// <summary>
/// A flag value a collection request offers to pick from.
/// </summary>
internal sealed class FlagValue
{
}
