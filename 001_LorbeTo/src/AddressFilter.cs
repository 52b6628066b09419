/// <summary>
/// A filter applied when an address section is fetched (SectionApiRequest3.GetFilters).
/// </summary>
internal sealed class AddressFilter
{
}
