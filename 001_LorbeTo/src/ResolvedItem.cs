/// <summary>
/// An item resolved from its guid.
/// </summary>
internal sealed class ResolvedItem
{
}
