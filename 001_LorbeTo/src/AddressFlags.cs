using VelvoTix.Enums;

/// <summary>
/// Flags of an address: where it came from (derived, generated, imported, from a public key), what it is (account, EVM) and how it is used (default, segwit only).
/// </summary>
internal sealed class AddressFlags : FlagsEnumBase<AddressFlags, int>
{
    public static readonly AddressFlags Default = new(1 << 0);

    public static readonly AddressFlags Account = new(1 << 1);

    public static readonly AddressFlags Derived = new(1 << 2);

    public static readonly AddressFlags Evm = new(1 << 3);

    public static readonly AddressFlags FromPublicKey = new(1 << 4);

    public static readonly AddressFlags Generated = new(1 << 5);

    public static readonly AddressFlags Imported = new(1 << 6);

    public static readonly AddressFlags SegwitOnly = new(1 << 7);

    private AddressFlags(int value, string? name = null) : base(value, value, name)
    {
    }
}
