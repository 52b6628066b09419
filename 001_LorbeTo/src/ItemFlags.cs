using VelvoTix.Enums;

/// <summary>
/// Flags of a coin or token as the wallet lists it. oip marks a token, as ChainInfo2 and the token list set it; oiq and oiu are set on the currencies that the app lists itself.
/// </summary>
internal sealed class ItemFlags : FlagsEnumBase<ItemFlags, long>
{
    public static readonly ItemFlags Hidden = new(1 << 0);

    public static readonly ItemFlags Pinned = new(1 << 1);

    public static readonly ItemFlags Token = new(1 << 2);

    public static readonly ItemFlags Unsupported = new(1 << 3);

    public static readonly ItemFlags oiq = new(1 << 4);

    public static readonly ItemFlags oiu = new(1 << 5);

    public static readonly ItemFlags oip = Token;

    private ItemFlags(long value, string? name = null) : base(value, value, name)
    {
    }
}
