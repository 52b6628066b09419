/*
 * Request for a mnemonic, built from a mnemonic type, a list of word handles and a word language.
 */
using System.Collections.Generic;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

internal sealed class MnemonicRequest : MnemonicRequestBase, IAsyncApiRequest<ApiCallContext, MnemonicRequest, Disposable<Mnemonic>>
{
    internal readonly MnemonicType MnemonicType;
    internal readonly IReadOnlyList<ApiHandle> Words;
    internal readonly Language WordLanguage;

    /// <summary>
    /// Type and words must not be null; a missing language falls back to Language.Default.
    /// </summary>
    public MnemonicRequest(MnemonicType mnemonicType, IReadOnlyList<ApiHandle> words, Language? language = null)
    {
        Should.NotBeNull(mnemonicType, nameof(mnemonicType));
        Should.NotBeNull(words, nameof(words));
        MnemonicType = mnemonicType;
        Words = words;
        WordLanguage = language ?? Language.Default;
    }

    public MnemonicType Type => MnemonicType;

    public IReadOnlyList<ApiHandle> Seed => Words;

    /// <summary>The request carries no passphrase: the seed is made with the empty one.</summary>
    public string? Passphrase => null;
}
