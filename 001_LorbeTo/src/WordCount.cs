using VelvoTix.Enums;

/// <summary>
/// The number of words of a new mnemonic (128 to 256 bits of entropy).
/// </summary>
internal sealed class WordCount : EnumBase<WordCount, int>
{
    public static readonly WordCount Twelve = new(12);
    public static readonly WordCount Fifteen = new(15);
    public static readonly WordCount Eighteen = new(18);
    public static readonly WordCount TwentyOne = new(21);
    public static readonly WordCount TwentyFour = new(24);

    private WordCount(int value, string? name = null) : base(value, name)
    {
    }
}
