using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

/// <summary>
/// What each kind of wallet secret item says about itself: the registry its use counts are kept in,
/// the wallet modes it serves, how an item becomes the bytes the security service stores, what a
/// wallet holding it reports, and how a signing key is made from the stored bytes. The handlers
/// name these members under one of two names each; the first of a pair calls the second.
/// </summary>
internal abstract partial class ApiHandlerComponentBase<TItem> : IApiHandlerComponent<Wallet, AddressRequest11, ValueTask<Disposable<Cipher>>>,
    ISupportApiHandlerComponent<Wallet, AddressRequest11>
{
    /// <summary>The id of the registry (a key-value table of the storage's accounts database) of the items' use counts.</summary>
    protected virtual string Id => Key;

    protected virtual string Key => Id;

    protected bool IsModeSupported(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata) => IsRequestSupported(wallet, mode, metadata);

    protected virtual bool IsRequestSupported(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata) => IsMatch(wallet, mode, metadata);

    /// <summary>A mode the handler doesn't name is not served.</summary>
    protected virtual bool IsMatch(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata) => false;

    protected Disposable<ApiHandle> CreateHandle(TItem item, IReadOnlyMetadataContext? metadata) => SerializeAssetId(item, metadata);

    protected virtual Disposable<ApiHandle> SerializeAssetId(TItem item, IReadOnlyMetadataContext? metadata) => Serialize(item, metadata);

    protected virtual Disposable<ApiHandle> Serialize(TItem item, IReadOnlyMetadataContext? metadata) => SerializeAssetId(item, metadata);

    protected ValueTask<ItemResult> ResolveItemAsync(Wallet wallet, MetadataKey key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        GetItemAsync(wallet, key, metadata, cancellationToken);

    protected abstract ValueTask<ItemResult> GetItemAsync(Wallet wallet, MetadataKey key, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken);

    protected ValueTask<Disposable<Cipher>> CreateCipherAsync(Wallet wallet, Disposable<ApiHandle> handle, AddressInfo key, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        GetCipherAsync(wallet, handle, key, metadata, cancellationToken);

    /// <summary>
    /// By default the stored bytes are the signing key itself, read back by the serializer
    /// service (LookupRequest).
    /// </summary>
    protected virtual ValueTask<Disposable<Cipher>> GetCipherAsync(Wallet wallet, Disposable<ApiHandle> handle, AddressInfo key, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        new(Disposable.ToDisposable(IDordelixService<ISerializer>.Instance.Invoke<ISerializer, LookupRequest, Cipher>(new LookupRequest(handle.Target), metadata, cancellationToken)));

    private async ValueTask<ApiRegistry> GetRegistryAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        (ApiRegistry)await IDordelixService<HandlerTarget>.Instance
            .Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(new TypeRequest(typeof(ApiRegistry), ApiFeature.Accounts, Key), metadata, cancellationToken)
            .ConfigureAwait(false);
}
