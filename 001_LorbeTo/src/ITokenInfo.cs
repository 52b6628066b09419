/// <summary>
/// A token listed in sections.
/// </summary>
internal interface ITokenInfo : SectionItem3
{
}
