/*
 * Mirrors a metadata context into a key-value storage group. Attach first loads every stored entry
 * whose key is known and decodes, merging it into the context. It then registers the component so
 * that later set, remove and clear requests are captured. Requests are queued in a result cache
 * keyed by metadata key, and its callback Write applies them to storage; keys passing the
 * immediate filter skip the queue. Removals, clears and flushes travel as sentinel values or keys,
 * which Write tells apart by reference.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Api;
using VelvoTix.Metadata.Interfaces;

internal sealed class MetadataStorageComponent : IApiHandlerComponent<ICompositeMetadataContext, RemoveMetadataRequest, Optional<object>>,
    IApiHandlerComponent<ICompositeMetadataContext, ClearMetadataRequest, Unit>,
    IApiHandlerComponent<ICompositeMetadataContext, SetMetadataRequest, Unit>
{
    /// <summary>
    /// Sentinel key; its value carries a TaskCompletionSource.
    /// </summary>
    private static readonly MetadataKey FlushKey = MetadataKeys.CreateKey("w", null);

    /// <summary>
    /// Sentinel key; its value carries the storage reference for Clear.
    /// </summary>
    private static readonly MetadataKey ClearKey = MetadataKeys.CreateKey("w.clear", null);

    private readonly CacheGroup _storage;
    private readonly Func<MetadataKey, bool>? _immediateFilter;
    private readonly ApiResultCache<MetadataKey, object?> _pending;

    private MetadataStorageComponent(CacheGroup storage, Func<MetadataKey, bool>? immediateFilter)
    {
        _storage = storage;
        _immediateFilter = immediateFilter;
        _pending = new ApiResultCache<MetadataKey, object?>(Write, null, null);
    }

    public static MetadataStorageComponent Attach(ICompositeMetadataContext metadata, CacheGroup storage, Func<MetadataKey, bool>? immediateFilter)
    {
        Should.NotBeNull(metadata, nameof(metadata));
        Should.NotBeNull(storage, nameof(storage));

        // Stored ids with no registered key are skipped. Values that fail to deserialize are left
        // out of the context but are not removed from storage.
        using var values = storage.ReadAll();
        foreach (var pair in values)
        {
            var key = MetadataKeys.TryGetKey(pair.Key);
            if (key == null)
                continue;

            var value = key.Deserialize(pair.Value);
            if (value.HasValue)
                metadata.Merge(new KeyValuePair<IMetadataContextKey, object?>(key, value.Value));
        }

        // Registration comes after loading, so the merges above cannot reach this component and
        // are not written back.
        var component = new MetadataStorageComponent(storage, immediateFilter);
        metadata.AddComponent(component);
        return component;
    }

    public Task FlushAsync()
    {
        var completionSource = new TaskCompletionSource<object?>();
        // The task completes only when Write reaches this entry in the queue.
        _pending.Post(FlushKey, completionSource, false);
        return completionSource.Task;
    }

    public Unit TryInvoke(ClearMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // Passing the storage object marks a clear; it has its own key, so it does not take the
        // flush key's pending slot.
        Enqueue(ClearKey, _storage);
        return default;
    }

    public Optional<object> TryInvoke(RemoveMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        // The cache object itself serves as the removal marker, since callers have no access to
        // that private reference as a value.
        Enqueue(request.Key, _pending);
        return default;
    }

    public Unit TryInvoke(SetMetadataRequest request, ICompositeMetadataContext owner, IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        Enqueue(request.Key, request.Value);
        return default;
    }

    private void Enqueue(IMetadataContextKey contextKey, object? value)
    {
        // Keys of other types are ignored, so they are neither stored nor removed.
        if (contextKey is not MetadataKey key)
            return;

        // Keys the filter accepts are written at once, skipping the queue.
        if (_immediateFilter != null && _immediateFilter(key))
        {
            Write(key, value);
            return;
        }

        _pending.Post(key, value, false);
    }

    private Task Write(MetadataKey key, object? value)
    {
        // Checked before the key, so a clear is recognised whichever key carried it.
        if (ReferenceEquals(value, _storage))
        {
            _storage.Clear();
            return Task.CompletedTask;
        }

        if (ReferenceEquals(key, FlushKey))
        {
            // Clears use their own key, so this entry always carries the flush task.
            TaskCompletionSource<object?> completionSource = (TaskCompletionSource<object?>)value!;
            completionSource.TrySetResult(null);
            return Task.CompletedTask;
        }

        if (ReferenceEquals(value, _pending))
        {
            _storage.Remove(((IHasId<string>)key).Id);
            return Task.CompletedTask;
        }

        // When the key cannot serialize the value, nothing is written and any earlier stored value
        // stays.
        Optional<string> serialized = key.Serialize(value);
        if (serialized.HasValue)
            _storage.Set(((IHasId<string>)key).Id, serialized.Value);
        return Task.CompletedTask;
    }
}
