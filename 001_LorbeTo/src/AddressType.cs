using VelvoTix.Enums;

/// <summary>
/// The kind of an address: the format it is written in (standard, alternative, raw, EVM, substrate; for bitcoin-like networks wwf legacy, wwg segwit v0, wwh segwit v1 and later).
/// </summary>
internal sealed class AddressType : FlagsEnumBase<AddressType, int>
{
    public static readonly AddressType None = new(0);

    public static readonly AddressType Default = new(1 << 0);

    public static readonly AddressType Standard = new(1 << 1);

    public static readonly AddressType Alternative = new(1 << 2);

    public static readonly AddressType Raw = new(1 << 3);

    public static readonly AddressType Evm = new(1 << 4);

    public static readonly AddressType Substrate = new(1 << 5);

    public static readonly AddressType wwf = new(1 << 6);

    public static readonly AddressType wwg = new(1 << 7);

    public static readonly AddressType wwh = new(1 << 8);

    public static readonly AddressType wwj = new(1 << 9);

    public static readonly AddressType wwk = new(1 << 10);

    private AddressType(int value, string? name = null) : base(value, value, name)
    {
    }
}
