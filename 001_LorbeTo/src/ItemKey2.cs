/// <summary>
/// The arguments of a paged balance query: which page of items to fetch.
/// </summary>
internal sealed class ItemKey2
{
}
