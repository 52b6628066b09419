using System.Collections.Generic;
using VelvoTix;

/// <summary>
/// Request carrying mnemonic words, their type and the word list language.
/// </summary>
internal sealed class MnemonicRequest : MnemonicRequestBase
{
    internal readonly MnemonicType MnemonicType;
    internal readonly IReadOnlyList<ApiHandle> Words;
    internal readonly Language WordLanguage;

    public MnemonicRequest(MnemonicType mnemonicType, IReadOnlyList<ApiHandle> words, Language? language = null)
    {
        Should.NotBeNull(mnemonicType, nameof(mnemonicType));
        Should.NotBeNull(words, nameof(words));
        MnemonicType = mnemonicType;
        Words = words;
        // Without a language, the default word list language is used.
        WordLanguage = language ?? Language.Default;
    }
}
