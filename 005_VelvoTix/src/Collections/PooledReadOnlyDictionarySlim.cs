/*
 * Freezes a PooledDictionarySlim or a DictionarySlim into a read-only value by copying its
 * comparer, count, free list, version and raw bucket and entry arrays. Each lookup or enumeration
 * rebuilds a DictionarySlim view from those fields. A pooled source is read through
 * PooledArrayStorage with the stored version, while a plain source's arrays are reinterpreted
 * directly. Only a pooled source is released by Dispose.
 */
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VelvoTix.Common.Interfaces;

namespace VelvoTix.Collections;

[StructLayout(LayoutKind.Auto)]
public readonly struct PooledReadOnlyDictionarySlim<TKey, TValue> : IReadOnlyDictionary<TKey, TValue>, IHasInitializedState, IHasDisposedState, IDisposable
{
    public readonly IEqualityComparer<TKey> Comparer;
    private readonly int _freeList;
    /// <summary>
    /// Zero marks a non-pooled source; a positive value is the storage version that pooled reads
    /// and IsDisposed check against.
    /// </summary>
    private readonly int _version;
    /// <summary>
    /// Holds either an int[] or a PooledArrayStorage, depending on _version.
    /// </summary>
    private readonly object? _bucketsRaw;
    private readonly object? _entries;

    [MustDisposeResource]
    public PooledReadOnlyDictionarySlim([HandlesResourceDisposal] PooledDictionarySlim<TKey, TValue> dictionary)
    {
        Comparer = dictionary.Comparer;
        // Count is copied once here and never read back from the source.
        Count = dictionary._count;
        _freeList = dictionary._freeList;
        _version = dictionary._version;
        _bucketsRaw = dictionary._bucketsRaw;
        _entries = dictionary._entries;
    }

    public PooledReadOnlyDictionarySlim(DictionarySlim<TKey, TValue> dictionary)
    {
        Comparer = dictionary.Comparer;
        Count = dictionary._count;
        _freeList = dictionary._freeList;
        // A plain DictionarySlim holds ordinary arrays, so version 0 keeps IsPooled false and
        // makes Dispose do nothing.
        _version = 0;
        _bucketsRaw = dictionary._bucketsRaw;
        _entries = dictionary._entries;
    }

    public bool IsPooled => _version > 0;

    public bool IsEmpty => Count == 0;

    public bool IsInitialized => _bucketsRaw != null;

    /// <summary>
    /// The cast is reached only for pooled sources, where _bucketsRaw is a storage.
    /// </summary>
    public bool IsDisposed => _version > 0 && !((PooledArrayStorage) _bucketsRaw!).IsValid(_version);

    public int Count { get; }

    public IEnumerable<TKey> Keys => Dictionary.Keys;

    public IEnumerable<TValue> Values => Dictionary.Values;

    public TValue this[TKey key] => Dictionary[key];

    /// <summary>
    /// A default instance yields a default DictionarySlim; otherwise a fresh view is built on every
    /// access.
    /// </summary>
    internal DictionarySlim<TKey, TValue> Dictionary =>
        _bucketsRaw == null
            ? default
            : _version < 1
                ? new DictionarySlim<TKey, TValue>(Comparer, _freeList, Unsafe.As<int[]>(_bucketsRaw), Unsafe.As<DictionarySlimEntry<TKey, TValue>[]>(_entries!), Count)
                : new DictionarySlim<TKey, TValue>(Comparer, _freeList, ((PooledArrayStorage) _bucketsRaw).Get<int>(_version), ((PooledArrayStorage) _entries!).Get<DictionarySlimEntry<TKey, TValue>>(_version), Count);

    internal PooledDictionarySlim<TKey, TValue> PooledDictionarySlim =>
        _version > 0
            ? new PooledDictionarySlim<TKey, TValue>(Comparer, _freeList, Count, _version, Unsafe.As<PooledArrayStorage>(_bucketsRaw), Unsafe.As<PooledArrayStorage>(_entries!))
            : default;

    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static implicit operator PooledReadOnlyDictionarySlim<TKey, TValue>(PooledDictionarySlim<TKey, TValue> value) => new(value);

    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static implicit operator PooledReadOnlyDictionarySlim<TKey, TValue>(DictionarySlim<TKey, TValue> value) => new(value);

    [MustDisposeResource(false)]
    public DictionarySlimEnumerator<TKey, TValue> GetEnumerator() => Dictionary.GetEnumerator();

    public void Dispose()
    {
        // Rebuilds the pooled dictionary from the stored fields and disposes that, which acts on
        // the storage shared with the source.
        if (_version > 0)
            PooledDictionarySlim.Dispose();
    }

    public bool ContainsKey(TKey key) => Dictionary.ContainsKey(key);

    public bool TryGetValue(TKey key, [MaybeNullWhen(false)] out TValue value) => Dictionary.TryGetValue(key, out value);

    [MustDisposeResource(false)]
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

    [MustDisposeResource(false)]
    IEnumerator<KeyValuePair<TKey, TValue>> IEnumerable<KeyValuePair<TKey, TValue>>.GetEnumerator() => GetEnumerator();
}
