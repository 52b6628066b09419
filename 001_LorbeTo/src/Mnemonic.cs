using System;

/// <summary>
/// A recovery phrase: its standard, its word list language and its words (the source, as the
/// bytes of the phrase). Dispose clears the words.
/// </summary>
internal abstract class Mnemonic : IDisposable
{
    private readonly ApiHandle _source;

    protected Mnemonic(ApiHandle source, MnemonicType type, Language language)
    {
        _source = source;
        Type = type;
        Language = language;
    }

    protected MnemonicType Type { get; }

    protected Language Language { get; }

    public MnemonicType GetMnemonicType() => Type;

    public Language GetLanguage() => Language;

    public ApiHandle GetSource() => _source;

    public void Dispose() => _source.Dispose();
}
