/*
 * Answers key requests for a wallet by finding a handler whose metadata the wallet carries,
 * loading that handle through ApiClient and restoring a mnemonic from it. A mnemonic is stored as
 * a two-byte header (mnemonic type, then language) followed by its raw data. SerializeAssetId
 * writes that layout and ResolveAsync reads it back, so the two must change together.
 * GetCipherAsync restores a mnemonic the same way and builds a cipher from a DataPayload's index
 * and path.
 */
using System.Buffers;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata.Interfaces;

internal sealed class TokenPoolApiHandler : ApiHandlerComponentBase<Mnemonic>,
    IApiHandlerComponent<Wallet, KeyRequest, ValueTask<Disposable<ApiResponseSource>>>,
    ISupportApiHandlerComponent<Wallet, KeyRequest>
{
    #region Fields

    /// <summary>
    /// The constructor is private, so this field holds the only instance.
    /// </summary>
    public static readonly TokenPoolApiHandler Instance;
    static TokenPoolApiHandler() => Instance = new TokenPoolApiHandler();

    #endregion

    #region Constructors

    private TokenPoolApiHandler()
    {
    }

    #endregion

    #region Properties

    protected override string Key => "b";

    #endregion

    #region Methods

    public async ValueTask<Disposable<ApiResponseSource>> TryInvoke(KeyRequest request, Wallet wallet, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        // Waits for the base class's load to finish before reading the handlers.
        await GetLoadTask().ConfigureAwait(false);
        var values = GetHandlers();
        // Returns on the first handler, in array order, whose metadata the wallet contains; if
        // none match, returns default.
        for (var i = 0; i < values.Length; i++)
        {
            var typeMeta = values[i];
            if (!wallet.Metadata.Contains(typeMeta))
                continue;

            // The loaded handle is disposed at the end of this iteration, after ResolveAsync has
            // used it.
            using var handle = await ApiClient.LoadAsync(IDordelixService<ApiCallContext>.Instance, typeMeta.Id, metadata, cancellationToken).ConfigureAwait(false);
            var response = await ResolveAsync(handle, metadata, cancellationToken).ConfigureAwait(false);
            // Passes the restored mnemonic and its disposability on to the caller.
            return Disposable.Get<ApiResponseSource>(response.Target, response.IsDisposable);
        }

        return default;
    }

    /// <summary>
    /// Only the CanHandleRequest and HandleRequest modes are accepted, whatever the wallet.
    /// </summary>
    protected override bool IsRequestSupported(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata) =>
        mode == ApiMode.CanHandleRequest || mode == ApiMode.HandleRequest;

    protected override async ValueTask<Disposable<Cipher>> GetCipherAsync(Wallet wallet, Disposable<ApiHandle> handle, AddressInfo address,
        IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Only a DataPayload address yields a cipher; any other address returns default.
        if ((object)address is not DataPayload payload)
            return default;

        // The mnemonic is disposed once the cipher has been created from it.
        using var mnemonic = await ResolveAsync(handle, metadata, cancellationToken).ConfigureAwait(false);
        return Disposable.ToDisposable(KeyUtils.CreateCipher(mnemonic.Target, payload.Index, payload.Path, default(Disposable<ApiHandle>), null));
    }

    /// <summary>
    /// The buffer is the data length plus 2. For example, a 12-byte source gives 14 bytes: byte 0
    /// is the type, byte 1 the language, and bytes 2 to 13 the data.
    /// </summary>
    protected override Disposable<ApiHandle> SerializeAssetId(Mnemonic mnemonic, IReadOnlyMetadataContext? metadata) =>
        Disposable.Get<ApiHandle>(Checksum.Create(mnemonic.GetSource().GetLength() + 2, ApiTargetKind.Secure, mnemonic,
            new SpanAction<byte, Mnemonic>((span, value) =>
            {
                span[0] = value.GetMnemonicType().Value;
                span[1] = value.GetLanguage().Value;
                // The data is disposed right after it is copied into the buffer.
                using var data = value.GetData();
                data.CopyTo(span.Slice(2));
            })), true);

    /// <summary>
    /// Builds the result from the key's id alone, with no lookup.
    /// </summary>
    protected override ValueTask<ItemResult> GetItemAsync(Wallet wallet, MetadataKey key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        new(new IdItemResult(key.Id));

    internal static ValueTask<Disposable<Mnemonic>> ResolveAsync(Disposable<ApiHandle> handle, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Reads the two header bytes written by SerializeAssetId; the bytes from index 2 onward
        // are the mnemonic data, passed on with the handle's disposability.
        var type = MnemonicType.Get(KeyUtils.ReadByte(handle.Target, 0));
        var language = Language.Get(KeyUtils.ReadByte(handle.Target, 1));
        return ApiClient.RestoreAsync(IDordelixService<ApiCallContext>.Instance, type, Disposable.ToDisposable(handle.Target.Slice(2), handle.IsDisposable), language, metadata,
            cancellationToken);
    }

    #endregion
}
