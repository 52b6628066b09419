using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal static partial class ApiClient
{
    /// <summary>HasModeAsync under the name ApiHandlerDecorator calls it.</summary>
    public static ValueTask<bool> ffv(Wallet wallet, ApiMode mode, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        HasModeAsync(wallet, mode, metadata, cancellationToken);

    /// <summary>Sends one request of a batch (BytesEncodeHandler) and gives its response.</summary>
    public static Task<HttpResponseMessage> SendRequestAsync(HttpClient client, HttpRequestMessage request, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        client.SendAsync(request, cancellationToken);

    /// <summary>A wallet's data encrypted with the wallet's key (adq); empty when the wallet has no key.</summary>
    public static ValueTask<ApiHandle> EncryptAsync(Wallet wallet, Disposable<ApiHandle> data, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        wallet.TryInvokeDisposableValueTask(data, metadata!, cancellationToken);

    /// <summary>A wallet's data decrypted with the wallet's key (cvk); empty when the wallet has no key.</summary>
    public static ValueTask<ApiHandle> DecryptAsync(Wallet wallet, Disposable<ApiHandle> data, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        wallet.TryInvokeDisposableValueTaskByFlags(data, metadata!, cancellationToken);

    /// <summary>
    /// The key a wallet's synced records are kept under (ald): null when it has none; with
    /// storedOnly, only a key already kept, none is made.
    /// </summary>
    public static async ValueTask<string?> GetCacheKeyAsync(Wallet wallet, bool storedOnly, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        await wallet.TryInvokeStringValueTask(storedOnly, metadata!, cancellationToken).ConfigureAwait(false);

    public static ValueTask<PooledReadOnlyList<CacheItem>> LoadCacheItemsAsync(ApiOwner owner, PooledDictionarySlim<string, long?> versions, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, LoadCacheItemsRequest, ValueTask<PooledReadOnlyList<CacheItem>>>(new LoadCacheItemsRequest(versions), metadata, cancellationToken);

    public static Task SaveCacheItemsAsync(ApiOwner owner, PooledItemOrList<CacheItem> items, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, SaveCacheItemsRequest, Task>(new SaveCacheItemsRequest(items), metadata, cancellationToken) ?? Task.CompletedTask;
}
