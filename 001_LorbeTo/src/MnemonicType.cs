using VelvoTix.Enums;

/// <summary>
/// The standard of a mnemonic; its value is the first byte of a stored mnemonic.
/// </summary>
internal sealed class MnemonicType : EnumBase<MnemonicType, byte>
{
    public static readonly MnemonicType Bip39 = new(0, "bip39");

    private MnemonicType(byte value, string? name = null) : base(value, name)
    {
    }
}
