using VelvoTix.Enums;

/// <summary>
/// The word list language of a mnemonic; its value is the second byte of a stored mnemonic.
/// </summary>
internal sealed class Language : EnumBase<Language, byte>
{
    public static readonly Language English = new(0, "english");

    private Language(byte value, string? name = null) : base(value, name)
    {
    }

    public static Language Default => English;
}
