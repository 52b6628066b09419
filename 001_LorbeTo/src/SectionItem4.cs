/// <summary>
/// One section a SectionsApiRequest carries.
/// </summary>
internal sealed class SectionItem4
{
}
