/// <summary>
/// A way a paged collection's answer can be sorted, as its response options list them.
/// </summary>
internal sealed class SortOption2
{
}
