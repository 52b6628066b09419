using System.Threading;
using System.Threading.Tasks;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;
using VelvoTix.Serialization.Interfaces;

internal static partial class ApiClient
{
    /// <summary>The storage service's session source (SessionRequest on the storage service).</summary>
    public static IApiSessionComponent GetSessionProvider(HandlerTarget target, IReadOnlyMetadataContext? metadata) =>
        target.Invoke<HandlerTarget, SessionRequest, IApiSessionComponent>(SessionRequest.Instance, metadata);

    /// <summary>GetSessionProvider under the name the wallet handlers call.</summary>
    public static IApiSessionComponent GetSessionFactory(HandlerTarget target, IReadOnlyMetadataContext? metadata) => GetSessionProvider(target, metadata);

    /// <summary>GetSessionProvider under the name the password store calls.</summary>
    public static IApiSessionComponent GetStorage(HandlerTarget target, IReadOnlyMetadataContext? metadata) => GetSessionProvider(target, metadata);

    /// <summary>Drops every table the id holds in the feature's database (HandlerRequest on the storage service).</summary>
    public static async ValueTask RemoveFeatureDataAsync(HandlerTarget target, ApiFeature feature, string id, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        await target.Invoke<HandlerTarget, HandlerRequest, ValueTask<bool?>>(new HandlerRequest(feature, id), metadata, cancellationToken).ConfigureAwait(false);

    /// <summary>
    /// The synced records of the wallets' cache keys that are newer than the versions given (null:
    /// none yet), from the sync API (ParameterApiRequest, SyncStateApiProvider).
    /// </summary>
    public static ValueTask<PooledReadOnlyList<CacheItem>> LoadCacheItemsAsync(ApiOwner owner, PooledDictionarySlim<string, long?> versions, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, ParameterApiRequest, ValueTask<PooledReadOnlyList<CacheItem>>>(new ParameterApiRequest(versions), metadata, cancellationToken);

    /// <summary>The wallets' changed records kept with the sync API (ItemsApiRequest, ContactUploadHandler).</summary>
    public static Task SaveCacheItemsAsync(ApiOwner owner, PooledItemOrList<CacheItem> items, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        owner.TryInvoke<ApiOwner, ItemsApiRequest, ValueTask<bool>>(new ItemsApiRequest(items), metadata, cancellationToken).AsTask();
}
