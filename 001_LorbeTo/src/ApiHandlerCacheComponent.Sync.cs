using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;
using VelvoTix.Enums;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The merge half of ApiHandlerCacheComponent: a wallet's synced record (its address book, as the
/// sync API keeps it) merged with the wallet's own address book (its AddressStore table of the
/// wallets database). Entries newer on the server are saved in the table (the table removes none);
/// when the wallet has entries the server lacks, the merged list is the record to save.
/// </summary>
internal sealed partial class ApiHandlerCacheComponent
{
    private const int EntriesFormat = 1;

    private static async ValueTask<CacheItem> ProcessEntryAsync(Wallet owner, CacheItem item, long stamp, long version, IReadOnlyMetadataContext? metadata)
    {
        var store = (AddressStore)await IDordelixService<HandlerTarget>.Instance
            .Invoke<HandlerTarget, TypeRequest, ValueTask<IStoreComponent>>(new TypeRequest(typeof(CacheText), ApiFeature.Wallets, owner.Id), metadata, default)
            .ConfigureAwait(false);
        var local = await store.GetAddressesAsync().ConfigureAwait(false);
        var incoming = await ParseEntriesAsync(owner, item).ConfigureAwait(false);
        try
        {
            var merged = MergeEntries(local, incoming, owner.Metadata.Get(MetadataKeys2.CacheSyncTime, 0L), out var needsUpload, out var hasChanges);
            try
            {
                if (hasChanges)
                {
                    foreach (var entry in merged)
                        await store.SaveAddressAsync(entry).ConfigureAwait(false);
                }

                // A wallet that never saved a record uploads what it has.
                if (!needsUpload && (version != 0 || merged.Count == 0))
                    return new CacheItem(item.Key);
                return new CacheItem(item.Key, EntriesFormat, stamp, await SerializeEntriesAsync(owner, merged).ConfigureAwait(false));
            }
            finally
            {
                if (local.Count != 0 || incoming.Count != 0)
                    merged.Dispose();
            }
        }
        finally
        {
            local.Dispose();
            incoming.Dispose();
        }
    }
}
