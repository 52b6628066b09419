/*
 * Keeps a local cache of per-wallet entries in step with a remote store through ApiClient. Each
 * request first registers the wallet against a cache id, kept in two dictionaries guarded by a
 * lock on delayHandler. A reload or address load then asks delayHandler to run Flush later, while
 * a flush request runs Flush at once and waits for it to end. Flush sends every registered id with
 * its stored version, processes what comes back, saves changed items in one batch and stamps the
 * owners' metadata. The static helpers serialize, encrypt and compress entry lists, undo those
 * steps, and merge two lists by update date.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.App.Enums;
using VelvoTix.App.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using static VelvoTix.Common.DelayAction;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

internal sealed partial class ApiHandlerCacheComponent : IApiHandlerComponent<Wallet, FlushRequest, Task>, ISupportApiHandlerComponent<Wallet, FlushRequest>,
    IApiHandlerComponent<Wallet, InvalidateRequest2, Task>, ISupportApiHandlerComponent<Wallet, InvalidateRequest2>,
    IApiHandlerComponent<Wallet, LoadAddressesRequest, ValueTask<bool?>>, ISupportApiHandlerComponent<Wallet, LoadAddressesRequest>,
    IApiHandlerComponent<Wallet, ReloadRequest, Task>, ISupportApiHandlerComponent<Wallet, ReloadRequest>, IHasPriority
{
    #region Fields

    /// <summary>
    /// Single instance: the constructor is private, so all requests share one pair of maps and one
    /// flush state.
    /// </summary>
    public static readonly ApiHandlerCacheComponent SharedInstance = new();

    /// <summary>
    /// Also serves as the lock object for idByKey and keyById, so the two maps are read and changed
    /// together.
    /// </summary>
    private readonly Handler<Action, object?> delayHandler;
    // DictionarySlim is a mutable struct: readonly fields would hand every call a copy.
    private DictionarySlim<Wallet, string> idByKey;
    /// <summary>
    /// Reverse map, cache id to wallet, used to find the owner of items that Flush loads or saves.
    /// </summary>
    private DictionarySlim<string, Wallet> keyById;
    /// <summary>
    /// Shared by every FlushRequest caller waiting on the current flush; Flush swaps it back to
    /// null when it ends.
    /// </summary>
    private TaskCompletionSource? flushCompletion;
    /// <summary>
    /// 1 while a Flush is in progress, 0 otherwise; changed only through Interlocked.
    /// </summary>
    private int flushRunning;

    #endregion

    #region Constructors

    private ApiHandlerCacheComponent()
    {
        idByKey = new DictionarySlim<Wallet, string>(ReferenceEqualityComparer.Instance);
        keyById = new DictionarySlim<string, Wallet>();
        // The handler is built around Flush with 5000 as its second argument, and its callback
        // simply runs the action it is given.
        delayHandler = new Handler<Action, object?>(Flush, 5000, static (action, _) => action());
    }

    #endregion

    #region Properties

    /// <summary>
    /// The lowest priority value the type returns; how it orders components is decided by the code
    /// that reads IHasPriority.
    /// </summary>
    public int Priority => -1000;

    #endregion

    #region Implementation of interfaces

    public Task? TryInvoke(InvalidateRequest2 request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        // Both maps are removed from under one lock, so no reader sees a wallet without its id or
        // the reverse.
        lock (delayHandler)
        {
            if (idByKey.Remove(owner, out var id))
                keyById.Remove(id);
        }

        // Nothing here is awaited, so null is returned instead of a task.
        return null;
    }

    public async Task TryInvoke(ReloadRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        // Only this request passes replace as true to GetCacheKeyAsync; if no id is obtained, no
        // flush is scheduled.
        if (await RegisterKeyAsync(owner, true, metadata, token).ConfigureAwait(false))
            delayHandler.Invoke(null);
    }

    public async Task TryInvoke(FlushRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        if (!await RegisterKeyAsync(owner, false, metadata, token).ConfigureAwait(false))
            return;

        // The first caller installs a new completion source; a caller that loses the
        // CompareExchange race adopts the winner's, so concurrent callers await the same task.
        var completion = Volatile.Read(ref flushCompletion);
        if (completion == null)
        {
            completion = new TaskCompletionSource();
            completion = Interlocked.CompareExchange(ref flushCompletion, completion, null) ?? completion;
        }

        // If a Flush is already running, this call returns at once and the waiter is released when
        // that running flush finishes.
        Flush();
        // Cancelling the token ends only this wait; the flush itself keeps running.
        await completion.Task.WaitAsync(token).ConfigureAwait(false);
    }

    public async ValueTask<bool?> TryInvoke(LoadAddressesRequest request, Wallet owner, IReadOnlyMetadataContext? metadata, CancellationToken token)
    {
        // The sync time is stamped with the current time before registration, even if registration
        // then fails.
        owner.Metadata.Set(MetadataKeys2.CacheSyncTime, ValueConverter.ToTimestamp(ShellRefreshHelper.GetNow()));
        if (await RegisterKeyAsync(owner, false, metadata, token).ConfigureAwait(false))
            delayHandler.Invoke(null);
        return null;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Serializes to JSON, encrypts for the owner, then compresses, the reverse of
    /// ParseEntriesAsync; an empty list becomes an empty array without any encryption.
    /// </summary>
    private static async ValueTask<byte[]> SerializeEntriesAsync(Wallet owner, PooledReadOnlyList<CachedEntry> entries)
    {
        if (entries.Count == 0)
            return Array.Empty<byte>();

        using var bufferWriter = new PooledBufferWriter<byte>(true, 256);
        using (var writer = new Utf8JsonWriter(bufferWriter))
        {
            JsonSerializer.Serialize(writer, entries, SerializerContext.GetDefault().CachedEntryList);
        }

        // The pooled writer is handed to the encrypt call wrapped as an ApiHandle of WrittenCount
        // bytes; the returned handle is disposed in the finally block.
        var handle = await ApiClient.EncryptAsync(owner, Disposable.ToDisposable(new ApiHandle(bufferWriter, bufferWriter.WrittenCount, ApiTargetKind.Data, 0)), null, default)
                                    .ConfigureAwait(false);
        try
        {
            using var result = ShellRefreshHelper.Compress(handle.GetBuffer().Data);
            // The compressed bytes are copied to a new array, since the result buffer is disposed
            // when the method leaves.
            return result.WrittenMemory.ToArray();
        }
        finally
        {
            handle.Dispose();
        }
    }

    /// <summary>
    /// Null or empty data yields a default list. Otherwise the data is decompressed, then
    /// decrypted, and Format picks the decoder: 0 reads JsonEntry records, any other value reads
    /// CachedEntry records.
    /// </summary>
    private static async ValueTask<PooledReadOnlyList<CachedEntry>> ParseEntriesAsync(Wallet owner, CacheItem request)
    {
        if (request.Data == null || request.Data.Length == 0)
            return default;

        using var bufferWriter = ShellRefreshHelper.Decompress(request.Data);
        var handle = await ApiClient.DecryptAsync(owner, Disposable.ToDisposable(new ApiHandle(bufferWriter, bufferWriter.WrittenCount, ApiTargetKind.Data, 0)), null, default)
                                    .ConfigureAwait(false);
        try
        {
            if (request.Format == 0)
                return DeserializeJsonEntries(handle);
            return DeserializeEntries(handle);
        }
        finally
        {
            handle.Dispose();
        }
    }

    private static PooledReadOnlyList<CachedEntry> DeserializeEntries(ApiHandle handle)
    {
        var buffer = handle.GetBuffer();
        try
        {
            return PooledReadOnlyList.Unpooled(JsonSerializer.Deserialize<CachedEntry[]>(buffer.Data, SerializerContext.GetDefault().CachedEntryArray));
        }
        finally
        {
            buffer.Release();
        }
    }

    /// <summary>
    /// Each JsonEntry is turned into a CachedEntry with its network id; records whose network code
    /// GetNetwork does not map are dropped.
    /// </summary>
    private static PooledReadOnlyList<CachedEntry> DeserializeJsonEntries(ApiHandle handle)
    {
        var buffer = handle.GetBuffer();
        try
        {
            var jsonEntries = JsonSerializer.Deserialize<JsonEntry[]>(buffer.Data, SerializerContext.GetDefault().JsonEntryArray);
            var entries = new PooledItemOrList<CachedEntry>();
            foreach (var entry in jsonEntries)
            {
                var network = GetNetwork(entry.Network);
                if (network != null)
                    entries.Add(new CachedEntry(entry.Id, entry.Value, network.Id, 0, entry.UpdateDate));
            }

            return entries;
        }
        finally
        {
            buffer.Release();
        }
    }

    /// <summary>
    /// Merges local and remote entries by key and update date. For example, with syncDate 8, local
    /// A at 10 and B at 5, and incoming A at 12 and C at 20: A is replaced (12 &gt; 10), C is added
    /// (20 &gt; 8), and B, missing remotely and dated 5 &lt;= 8, is removed, so hasChanges is true
    /// and needsUpload stays false. A local entry dated 15 that is missing remotely would be kept
    /// and would set needsUpload.
    /// </summary>
    private static PooledReadOnlyList<CachedEntry> MergeEntries(PooledReadOnlyList<CachedEntry> currentEntries, PooledReadOnlyList<CachedEntry> incomingEntries, long syncDate,
        out bool needsUpload, out bool hasChanges)
    {
        needsUpload = false;
        hasChanges = false;
        if (currentEntries.Count == 0 && incomingEntries.Count == 0)
            return currentEntries;

        var entries = new PooledDictionarySlim<ItemKey, CachedEntry>(currentEntries.Count, null);
        try
        {
            // Holds the update dates of local keys not yet seen in the incoming list; whatever
            // remains after the second loop existed only locally.
            var dates = new PooledDictionarySlim<ItemKey, long>(currentEntries.Count, null);
            try
            {
                foreach (var entry in currentEntries)
                {
                    entries.GetOrAddValueRef(entry.GetKey()) = entry;
                    dates.GetOrAddValueRef(entry.GetKey()) = entry.UpdateDate;
                }

                foreach (var entry in incomingEntries)
                {
                    if (entries.TryGetValue(entry.GetKey(), out var existing))
                    {
                        if (existing.UpdateDate < entry.UpdateDate)
                        {
                            hasChanges = true;
                            entries.GetOrAddValueRef(entry.GetKey()) = entry;
                        }
                        else if (existing.UpdateDate > entry.UpdateDate)
                            needsUpload = true;
                    }
                    else if (entry.UpdateDate > syncDate)
                    {
                        hasChanges = true;
                        entries.GetOrAddValueRef(entry.GetKey()) = entry;
                    }
                    else
                        needsUpload = true;

                    dates.Remove(entry.GetKey());
                }

                foreach (var (key, date) in dates)
                {
                    if (date <= syncDate)
                    {
                        hasChanges = true;
                        entries.Remove(key);
                    }
                    else
                        needsUpload = true;
                }

                return PooledReadOnlyList.ToPooledReadOnlyList(entries.Values);
            }
            finally
            {
                dates.Dispose();
            }
        }
        finally
        {
            entries.Dispose();
        }
    }

    /// <summary>
    /// Maps numeric network codes to asset kinds; 4 and any unlisted value give null.
    /// </summary>
    private static Network2? GetNetwork(int type) =>
        type switch
        {
            1 => AssetKinds.Kind1,
            2 => AssetKinds.Kind2,
            3 => AssetKinds.Kind3,
            5 => AssetKinds.Kind5,
            6 => AssetKinds.Kind6,
            7 => AssetKinds.Kind7,
            _ => null
        };

    /// <summary>
    /// Returns true at once for a wallet that is already registered. The lock is not held across
    /// the await, so two callers can fetch ids for the same wallet, and the later write wins.
    /// </summary>
    private async Task<bool> RegisterKeyAsync(Wallet key, bool replace, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        lock (delayHandler)
        {
            if (idByKey.ContainsKey(key))
                return true;
        }

        var id = await ApiClient.GetCacheKeyAsync(key, replace, metadata, cancellationToken).ConfigureAwait(false);
        if (id == null)
            return false;

        lock (delayHandler)
        {
            idByKey.GetOrAddValueRef(key) = id;
            keyById.GetOrAddValueRef(id) = key;
        }

        return true;
    }

    /// <summary>
    /// Takes a snapshot under the lock so Flush can iterate it while the maps change. A stored
    /// version of 0 is sent as null.
    /// </summary>
    private PooledDictionarySlim<string, long?> GetPendingVersions()
    {
        lock (delayHandler)
        {
            var versions = new PooledDictionarySlim<string, long?>(idByKey.Count, null);
            foreach (var pair in idByKey)
            {
                var version = pair.Key.Metadata.Get(MetadataKeys2.CacheVersion, 0L);
                versions.GetOrAddValueRef(pair.Value) = version != 0 ? version : null;
            }

            return versions;
        }
    }

    /// <summary>
    /// Because this is async void, exceptions would not reach any caller, so all of them go to
    /// OnUnhandledException instead. The CompareExchange lets only one flush run at a time.
    /// </summary>
    private async void Flush()
    {
        if (Interlocked.CompareExchange(ref flushRunning, 1, 0) != 0)
            return;

        try
        {
            var pendingVersions = GetPendingVersions();
            try
            {
                var loadedItems = await ApiClient.LoadCacheItemsAsync(IDordelixService<ApiOwner>.Instance, pendingVersions, null, default).ConfigureAwait(false);
                try
                {
                    var changedItems = new PooledItemOrList<CacheItem>();
                    try
                    {
                        var stamp = ValueConverter.ToTimestamp(ShellRefreshHelper.GetNow());
                        foreach (var item in loadedItems)
                        {
                            // Removing each loaded id from pendingVersions leaves only ids the
                            // server returned nothing for, and the next loop processes those.
                            if (!TryGetOwner(item.Key, out var owner) || !pendingVersions.Remove(item.Key, out var version))
                                continue;

                            var result = await ProcessEntryAsync(owner, item, stamp, version.GetValueOrDefault(), null).ConfigureAwait(false);
                            // A result with a Format value marks an item to save; items without
                            // one are skipped.
                            if (result.Format.HasValue)
                                changedItems.Add(result);
                        }

                        foreach (var pair in pendingVersions)
                        {
                            if (!TryGetOwner(pair.Key, out var owner))
                                continue;

                            // Ids with no server item are processed with a new CacheItem holding
                            // only the id, so local entries can still be uploaded.
                            var result = await ProcessEntryAsync(owner, new CacheItem(pair.Key), stamp, pair.Value.GetValueOrDefault(), null).ConfigureAwait(false);
                            if (result.Format.HasValue)
                                changedItems.Add(result);
                        }

                        // All changed items are saved in one call, and the owners' metadata is
                        // stamped only after the save succeeds.
                        if (changedItems.Count != 0)
                            await ApiClient.SaveCacheItemsAsync(IDordelixService<ApiOwner>.Instance, changedItems, null, default).ConfigureAwait(false);

                        foreach (var item in changedItems)
                        {
                            if (TryGetOwner(item.Key, out var owner))
                            {
                                // Sync time and version are both set to the saved item's version;
                                // a null version stores 0, which GetPendingVersions later sends as
                                // null.
                                owner.Metadata.Set(MetadataKeys2.CacheSyncTime, item.Version.GetValueOrDefault());
                                owner.Metadata.Set(MetadataKeys2.CacheVersion, item.Version.GetValueOrDefault());
                            }
                        }
                    }
                    finally
                    {
                        changedItems.Dispose();
                    }
                }
                finally
                {
                    loadedItems.Dispose();
                }
            }
            finally
            {
                pendingVersions.Dispose();
            }
        }
        catch (Exception e)
        {
            IDordelixService<IDordelixApplication>.Instance.OnUnhandledException(e, UnhandledExceptionType.System, this);
        }
        finally
        {
            // The running flag is cleared before waiters are released, so a waiter that starts a
            // new Flush is not turned away.
            Interlocked.Exchange(ref flushRunning, 0);
            // Swapping the source back to null makes the next FlushRequest create a fresh one
            // rather than reuse this finished task.
            Interlocked.Exchange(ref flushCompletion, null)?.TrySetResult();
        }
    }

    /// <summary>
    /// Reads keyById under the lock shared with registration and invalidation, so it sees the maps
    /// consistently.
    /// </summary>
    private bool TryGetOwner(string id, [NotNullWhen(true)] out Wallet? owner)
    {
        lock (delayHandler)
            return keyById.TryGetValue(id, out owner);
    }

    #endregion
}
