/*
 * Keeps metadata values in an in-memory sorted list that mirrors a persistent string store. An
 * instance can only be built through LoadAsync, which reads every stored entry, deserializes it
 * and fills the list. Each request handler locks the instance, so reads and writes against the
 * list and the store are serialized. A write reaches the store as a string only when the key can
 * serialize the value, while the list always holds the object. Typed reads turn leftover string
 * values into their typed form on first access.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Api;
using VelvoTix.Metadata.Interfaces;

#pragma warning disable GERR005, GMMM009
internal sealed class MetadataStoreComponent : IApiProviderComponent<ICompositeMetadataContext>,
    IApiHandlerComponent<ICompositeMetadataContext, GetValuesMetadataRequest, PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object>>>,
    IApiHandlerComponent<ICompositeMetadataContext, GetCountMetadataRequest, int>,
    IApiHandlerComponent<ICompositeMetadataContext, ContainsKeyMetadataRequest, bool?>,
    IApiHandlerComponent<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object>>,
    IApiHandlerComponent<ICompositeMetadataContext, SetMetadataRequest, Unit>,
    IApiHandlerComponent<ICompositeMetadataContext, ClearMetadataRequest, Unit>,
    IApiHandlerComponent<ICompositeMetadataContext, TryGetMetadataRequest, Optional<object>>,
    ISupportApiHandlerComponent<ICompositeMetadataContext, GetValuesMetadataRequest>, ISupportApiHandlerComponent<ICompositeMetadataContext, GetCountMetadataRequest>, ISupportApiHandlerComponent<ICompositeMetadataContext, ContainsKeyMetadataRequest>, ISupportApiHandlerComponent<ICompositeMetadataContext, RemoveMetadataRequest>, ISupportApiHandlerComponent<ICompositeMetadataContext, SetMetadataRequest>, ISupportApiHandlerComponent<ICompositeMetadataContext, ClearMetadataRequest>, ISupportApiHandlerComponent<ICompositeMetadataContext, TryGetMetadataRequest>,
    IHasPriority
{
    /// <summary>
    /// Backing store that holds entries as key Id to string, kept in step with items by Set, Remove
    /// and Clear.
    /// </summary>
    private readonly CacheGroup storage;
    // SortedListSlim is a mutable struct: a readonly field would hand every call a copy.
    private SortedListSlim<IMetadataContextKey, object> items;
    private int priority;

    private MetadataStoreComponent(CacheGroup storage, SortedListSlim<IMetadataContextKey, object> sortedList)
    {
        this.storage = storage;
        items = sortedList;
    }

    public static async ValueTask<MetadataStoreComponent> LoadAsync(CacheGroup storage)
    {
        Should.NotBeNull(storage, nameof(storage));
        // The loaded snapshot is disposed when LoadAsync returns, after its entries have been
        // copied into the list.
        using var loadedData = await ((ApiRegistry)storage).GetAllAsync(default).ConfigureAwait(false);
        var sortedList = new SortedListSlim<IMetadataContextKey, object>(loadedData.Count);
        foreach (var post in loadedData)
        {
            // Reuses a known key for the stored name, or else creates one from the name, so
            // entries for keys that are not yet registered still load.
            var key = MetadataKeys.Find(post.Key.AsSpan()) ?? MetadataKeys.Create(post.Key, null);
            var deserialized = key.TryDeserializeFromString(post.Value);
            // Entries whose string fails to deserialize are left out of memory but stay in the
            // store.
            if (deserialized.HasValue)
                sortedList.AddOrUpdate(key, deserialized.Value);
        }

        return new MetadataStoreComponent(storage, sortedList);
    }

    public CacheGroup GetStorage()
    {
        return storage;
    }

    public int Priority
    {
        get { return priority; }
    }

    public void SetPriority(int value)
    {
        priority = value;
    }

    public Unit TryInvoke(ClearMetadataRequest request, ICompositeMetadataContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Every handler locks on the same instance, so a clear cannot interleave with a concurrent
        // set or remove.
        lock (this)
        {
            GetStorage().Clear();
            items.Clear();
            return default;
        }
    }

    public bool? TryInvoke(ContainsKeyMetadataRequest request, ICompositeMetadataContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        lock (this)
            return items.ContainsKey(request.Key);
    }

    public int TryInvoke(GetCountMetadataRequest request, ICompositeMetadataContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        lock (this)
            return items.Count;
    }

    public PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object>> TryInvoke(GetValuesMetadataRequest request, ICompositeMetadataContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        lock (this)
            return items.Values.ReadOnlySpan.ToPooledReadOnlyList();
    }

    public Optional<object> TryInvoke(RemoveMetadataRequest request, ICompositeMetadataContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        lock (this)
        {
            // The store entry is removed even when the key is absent from memory. The old
            // in-memory value, if there is one, is returned.
            GetStorage().Remove(request.Key.Id);
            if (items.Remove(request.Key, out var oldValue))
                return oldValue;
        }

        return default;
    }

    public Unit TryInvoke(SetMetadataRequest request, ICompositeMetadataContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        lock (this)
        {
            // Only MetadataKey instances can serialize. Other keys, and values that fail to
            // serialize, live in memory only and are gone after the next LoadAsync.
            if (request.Key is MetadataKey localKey)
            {
                var serialized = localKey.TrySerializeToString(request.Value);
                if (serialized.HasValue)
                    GetStorage().Set(request.Key.Id, serialized.Value);
            }

            items.AddOrUpdate(request.Key, request.Value);
        }

        return default;
    }

    public Optional<object> TryInvoke(TryGetMetadataRequest request, ICompositeMetadataContext context, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        lock (this)
        {
            if (!items.TryGetValue(request.Key, out var result))
                return default;

            // A string held under a key whose value type is not string is parsed here. For
            // example, text stored under an int key is replaced by the parsed int, so later reads
            // return it directly. If parsing fails, the entry stays removed and default is
            // returned.
            if (request.Key is MetadataKey localKey && localKey.ValueType != typeof(string) && result is string stringValue)
            {
                items.Remove(request.Key, out _);
                var dserialized = localKey.TryDeserializeFromString(stringValue);
                if (!dserialized.HasValue)
                    return default;

                items.AddOrUpdate(request.Key, dserialized.Value);
                return dserialized.Value;
            }

            return result;
        }
    }
}
#pragma warning restore GERR005, GMMM009
