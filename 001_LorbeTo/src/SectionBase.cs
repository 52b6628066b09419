using VelvoTix.CompositeUI.Interfaces;

/// <summary>
/// A section with no layout of its own: every size, spacing and card setting is left unset, so
/// the view keeps its defaults. It stands for "no section" in the view's section members.
/// </summary>
internal abstract class SectionBase : ISection, CardInfo, IDimensionsSection, ISizedSection, IMarginSection, IPaddedSection
{
    public CardKind2 CardType => default;

    public int? Width => null;

    public int? Height => null;

    public int? MinWidth => null;

    public int? MinHeight => null;

    public EdgeSpacing Margin => default;

    public EdgeSpacing Padding => default;
}
