/*
 * Holds an immutable mnemonic request with a type, a word count and a language. Each value is
 * checked for null in the constructor and exposed through a read-only property, and Passphrase is
 * fixed to null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

internal sealed class MnemonicRequest2 : MnemonicRequestBase, IApiRequestBase, IAsyncApiRequestBase, IAsyncApiRequest<ApiCallContext, MnemonicRequest2, Disposable<Mnemonic>>
{
    private readonly MnemonicType _mnemonicType;
    private readonly WordCount _wordCount;
    private readonly Language _language;

    public MnemonicRequest2(MnemonicType mnemonicType, WordCount wordCount, Language language)
    {
        // All three checks run before any field is assigned, so a failing check cannot leave a
        // partly filled request behind.
        Should.NotBeNull(mnemonicType, nameof(mnemonicType));
        Should.NotBeNull(wordCount, nameof(wordCount));
        Should.NotBeNull(language, nameof(language));
        _mnemonicType = mnemonicType;
        _wordCount = wordCount;
        _language = language;
    }

    public MnemonicType Type => _mnemonicType;

    public WordCount WordCount => _wordCount;

    public Language Language => _language;

    /// <summary>The request carries no passphrase: the seed is made with the empty one.</summary>
    public string? Passphrase => null;
}
