using VelvoTix;
using VelvoTix.Api.Interfaces;

internal sealed class MnemonicRequest2 : MnemonicRequestBase, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly MnemonicType _mnemonicType;
    private readonly WordCount _wordCount;
    private readonly Language _language;

    /// <summary>
    /// All three mnemonic settings are required; each is checked for null before any field is
    /// assigned.
    /// </summary>
    public MnemonicRequest2(MnemonicType mnemonicType, WordCount wordCount, Language language)
    {
        Should.NotBeNull(mnemonicType, nameof(mnemonicType));
        Should.NotBeNull(wordCount, nameof(wordCount));
        Should.NotBeNull(language, nameof(language));
        _mnemonicType = mnemonicType;
        _wordCount = wordCount;
        _language = language;
    }
}
