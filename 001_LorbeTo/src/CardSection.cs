/// <summary>
/// Holds layout values for a card: its kind and the width, height and margin that the kind implies.
/// The static constructor builds four shared instances once, and Create returns a new one with a
/// caller-given height.
/// </summary>
internal sealed class CardSection : SectionBase2, VelvoTix.CompositeUI.Interfaces.ISection, VelvoTix.Common.Interfaces.IWrapper<object?>, System.IDisposable, IComponentHost, BaseSection, VelvoTix.CompositeUI.Interfaces.ISuppressAppErrorsListenerSection
{
    public static readonly CardSection FirstSection;
    public static readonly CardSection SecondSection;
    public static readonly CardSection ThirdSection;
    public static readonly CardSection FourthSection;

    private readonly CardKind _cardType;
    private readonly int? _width;
    private int? _height;
    private readonly CardMargin _margin;

    private CardSection(CardKind type)
    {
        _cardType = type;
        // jwd and jwg get height 12, and jwd alone also gets a margin whose first value is 16. jwh
        // and jwi get width 8, and any other kind starts with all three unset.
        if (type == CardKind.jwd || type == CardKind.jwg)
        {
            SetHeight(12);
            if (type == CardKind.jwd)
            {
                _margin = new CardMargin(16, null, null, null);
                return;
            }
        }
        else if (type == CardKind.jwh || type == CardKind.jwi)
        {
            _width = 8;
        }
    }

    static CardSection()
    {
        FirstSection = new(CardKind.jwd);
        SecondSection = new(CardKind.jwg);
        ThirdSection = new(CardKind.jwd);
        FourthSection = new(CardKind.jwg);
    }

    public CardKind CardType =>
        _cardType;

    public int? Width =>
        _width;

    public int? Height =>
        _height;

    /// <summary>
    /// Height is the only mutable field, so setting it on one of the shared static instances
    /// changes it for every user of that instance.
    /// </summary>
    public void SetHeight(int? height)
    {
        _height = height;
    }

    public CardMargin Margin =>
        _margin;

    public static CardSection Create(CardKind cardType, int height)
    {
        CardSection result = new(CardKind.jwe);
        result.SetHeight(height);
        return result;
    }
}
