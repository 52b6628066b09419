/// <summary>
/// A group of filters that a paged collection answer offers (CollectionResponseOptions.FilterGroups)
/// and that an address section request is fetched for (SectionApiRequest3).
/// </summary>
internal sealed class FilterGroup
{
}
