/// <summary>
/// An item of a coins section (CoinsSectionRequest); no file reads a member of it.
/// </summary>
internal sealed class SectionItem
{
}
