/// <summary>
/// An entry of the API's sort and filter lists (and an asset's project reference) as answers carry
/// it; the app reads none of its fields yet, so it holds none.
/// </summary>
internal sealed class SortOption
{
}
