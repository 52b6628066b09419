using VelvoTix.Enums;

/// <summary>
/// Enum-like card kind backed by an int.
/// </summary>
internal sealed class CardKind : EnumBase<CardKind, int>
{
    #region Fields

    /// <summary>
    /// Standard (1) is the only predefined kind.
    /// </summary>
    public static readonly CardKind Standard = new(1);

    /// <summary>
    /// The kind of a section with no card (the shared empty section).
    /// </summary>
    public static readonly CardKind Empty = new(0);

    /// <summary>
    /// The dashboard card kinds CardSection lays out (names as the code gives them).
    /// </summary>
    public static readonly CardKind jwd = new(2);
    public static readonly CardKind jwe = new(3);
    public static readonly CardKind jwg = new(4);
    public static readonly CardKind jwh = new(5);
    public static readonly CardKind jwi = new(6);

    #endregion

    #region Constructors

    public CardKind(int value, string? name = null) : base(value, name, true)
    {
    }

    #endregion
}
