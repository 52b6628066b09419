/// <summary>
/// One word of a mnemonic word list.
/// </summary>
internal sealed class MnemonicWord
{
    public MnemonicWord(MnemonicType type, string word)
    {
        Type = type;
        Word = word;
    }

    public MnemonicType Type { get; }

    public string Word { get; }
}
