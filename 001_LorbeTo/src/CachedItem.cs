/// <summary>
/// An item of a cached list that ConfigApiHandler.PooledItemsHolder holds.
/// </summary>
internal sealed class CachedItem
{
}
