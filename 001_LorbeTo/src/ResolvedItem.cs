/// <summary>
/// An item resolved from its guid (or from a keystore file: ItemHolder).
/// </summary>
internal class ResolvedItem
{
}
