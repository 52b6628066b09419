using VelvoTix.Enums;

/// <summary>
/// An action the user takes on assets (send, receive, burn…). SupportedFlags are the asset flags
/// that make the action available on an asset without further checks; none is set unless an
/// action says so.
/// </summary>
internal sealed class ActionType : EnumBase<ActionType, int>
{
    public static readonly ActionType Send = new(1);

    public static readonly ActionType Receive = new(2);

    public static readonly ActionType Transfer = new(3);

    public static readonly ActionType Burn = new(4);

    public static readonly ActionType Melt = new(5);

    public static readonly ActionType Freeze = new(6);

    public static readonly ActionType Reclaim = new(7);

    public static readonly ActionType Cancel = new(8);

    public static readonly ActionType UpdatePrice = new(9);

    public static readonly ActionType ShowAddresses = new(10);

    public static readonly ActionType Obligatory = new(11);

    public static readonly ActionType oig = new(12);

    public static readonly ActionType oih = new(13);

    public static readonly ActionType oii = new(14);

    public static readonly ActionType oij = new(15);

    public static readonly ActionType oik = new(16);

    private ActionType(int value, string? name = null) : base(value, name)
    {
    }

    public EnumFlags<AssetFlags> SupportedFlags { get; init; }
}
