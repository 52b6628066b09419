/*
 * Serves BIP39 mnemonic requests for an ApiCallContext: generating a new mnemonic, restoring one
 * from a phrase or a seed, and listing the whole word list. Every handler completes synchronously.
 * When the request type is not Bip39, or the input fails its check, a handler returns a default
 * ValueTask, so its result is the default value rather than an exception. Mnemonics come back
 * wrapped in Disposable, and the word list comes back in a pooled array, so the caller receives
 * what it must release.
 */
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

#nullable disable
internal sealed class DefaultApiHandler : 
  IApiHandlerComponent<ApiCallContext>,
  IApiProviderComponent<ApiCallContext>,
  IApiProviderComponent,
  IComponent,
  ISupportRequestComponent<ApiCallContext>,
  IComponent<ApiCallContext>,
  IApiHandlerComponent<ApiCallContext, MnemonicWordListRequest, ValueTask<PooledReadOnlyList<MnemonicWord>>>,
  IApiHandlerComponent<ApiCallContext, MnemonicRequest2, ValueTask<Disposable<Mnemonic>>>,
  IApiHandlerComponent<ApiCallContext, MnemonicLanguageRequest, ValueTask<Disposable<Mnemonic>>>,
  IApiHandlerComponent<ApiCallContext, MnemonicRequest, ValueTask<Disposable<Mnemonic>>>,
  ISupportApiHandlerComponent<ApiCallContext, MnemonicWordListRequest>
{
    public ValueTask<Disposable<Mnemonic>> TryInvoke(
      MnemonicRequest2 request,
      ApiCallContext sender,
      IReadOnlyMetadataContext? metadata,
      CancellationToken cancellationToken)
    {
        // Only the Bip39 type produces a result. The new mnemonic uses the requested word count
        // and passphrase, and any other type gets the default result.
        return request.Type == MnemonicType.Bip39 ? new ValueTask<Disposable<Mnemonic>>(Disposable.Get<Mnemonic>(Bip39Mnemonic.Generate(request.WordCount, request.Passphrase, null), true)) : new ValueTask<Disposable<Mnemonic>>();
    }

    public ValueTask<Disposable<Mnemonic>> TryInvoke(
      MnemonicLanguageRequest request,
      ApiCallContext sender,
      IReadOnlyMetadataContext? metadata,
      CancellationToken cancellationToken)
    {
        // The || short-circuits, so IsValid runs only for Bip39 requests. An invalid phrase yields
        // the default result before FromPhrase is reached.
        return request.Type != MnemonicType.Bip39 || !Bip39Mnemonic.IsValid((ApiHandle)request.Phrase) 
            ? new ValueTask<Disposable<Mnemonic>>() 
            : new ValueTask<Disposable<Mnemonic>>(Disposable.Get<Mnemonic>(Bip39Mnemonic.FromPhrase(request.Phrase, request.Passphrase, null), true));
    }

    public ValueTask<Disposable<Mnemonic>> TryInvoke(
      MnemonicRequest request,
      ApiCallContext sender,
      IReadOnlyMetadataContext? metadata,
      CancellationToken cancellationToken)
    {
        if (request.Type != MnemonicType.Bip39)
            return new ValueTask<Disposable<Mnemonic>>();
        // A null from TryFromSeed is treated like a non-Bip39 type and mapped to the default
        // result. Unlike the other handlers, this one wraps the value with ToDisposable rather
        // than Disposable.Get.
        var disposable = Bip39Mnemonic.TryFromSeed(request.Seed, request.Passphrase);

        return disposable != null ? new ValueTask<Disposable<Mnemonic>>(Disposable.ToDisposable<Mnemonic>(disposable)) : new ValueTask<Disposable<Mnemonic>>();
    }

    public ValueTask<PooledReadOnlyList<MnemonicWord>> TryInvoke(
      MnemonicWordListRequest request,
      ApiCallContext sender,
      IReadOnlyMetadataContext? metadata,
      CancellationToken cancellationToken)
    {
        // 2048 is the size of the BIP39 word list. Indexes 0 to 2047 are filled from GetWord, so
        // the list follows word-list order. The pooled array passes to the caller inside the
        // returned list.
        var pooledArray = new PooledArray<MnemonicWord>(2048);
        for (var index = 0; index < pooledArray.Count; ++index)
            pooledArray[index] = new MnemonicWord(MnemonicType.Bip39, Bip39Mnemonic.GetWord(index));

        return new ValueTask<PooledReadOnlyList<MnemonicWord>>(pooledArray);
    }
}
