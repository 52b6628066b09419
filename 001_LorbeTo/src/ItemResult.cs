/// <summary>
/// What a wallet's handler reports about the item it holds.
/// </summary>
internal abstract class ItemResult
{
}
