/*
 * Asynchronous request for a mnemonic of a given type and language, answered with a disposable
 * Mnemonic. Its fields back the base's Type and Phrase members, and Passphrase is always null.
 */
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;

internal sealed class MnemonicLanguageRequest : MnemonicRequestBase, IApiRequestBase, IAsyncApiRequestBase, IAsyncApiRequest<ApiCallContext, MnemonicLanguageRequest, Disposable<Mnemonic>>
{
    public readonly MnemonicType MnemonicType;
    /// <summary>
    /// Exposed as Phrase; unlike the type and language, it is not null-checked.
    /// </summary>
    public readonly Disposable<ApiHandle> Waiter;
    public readonly Language Language;

    public MnemonicLanguageRequest(MnemonicType mnemonicType, Disposable<ApiHandle> waiter, Language language)
    {
        Should.NotBeNull(mnemonicType);
        Should.NotBeNull(language);
        MnemonicType = mnemonicType;
        Waiter = waiter;
        Language = language;
    }

    public MnemonicType Type => MnemonicType;

    public Disposable<ApiHandle> Phrase => Waiter;

    /// <summary>The request carries no passphrase: the seed is made with the empty one.</summary>
    public string? Passphrase => null;
}
