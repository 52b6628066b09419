/// <summary>
/// The rest of the padded section: it sets no margin (the default CardMargin, as the empty
/// section gives), only its padding.
/// </summary>
internal sealed partial class PaddedSection
{
    public CardMargin Margin => default;
}
