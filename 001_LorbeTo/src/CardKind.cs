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

    #endregion

    #region Constructors

    public CardKind(int value, string? name = null) : base(value, name, true)
    {
    }

    #endregion
}
