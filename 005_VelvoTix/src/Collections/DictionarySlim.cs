/*
 * Implements a hash map as a mutable struct with two parallel arrays: bucket heads in _bucketsRaw
 * and key/value entries in _entries. Lookup, insertion and removal are done by
 * CollectionSlimExtensions, which receives these fields by ref so it can replace the arrays and
 * update _count and _freeList in place. A fresh or shrunk-cleared map points at shared static
 * one-slot arrays until GetOrAdd first stores a key. Copying the struct copies the array
 * references together with separate _count and _freeList fields, so mutate a single instance only.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Common.Interfaces;
using VelvoTix.Constants;
using VelvoTix.Interfaces.Collections;

namespace VelvoTix.Collections;

[StructLayout(LayoutKind.Auto)]
public struct DictionarySlim<TKey, TValue> :
    IReadOnlyDictionary<TKey, TValue>,
    IHasInitializedState,
    IHasEmptyState
{
    /// <summary>
    /// Null unless the caller passed a comparer other than EqualityComparer&lt;TKey&gt;.Default, so
    /// passing the default comparer explicitly also leaves this null.
    /// </summary>
    public readonly IEqualityComparer<TKey>? Comparer;

    internal int _count;
    /// <summary>
    /// Set to -1 by both public-constructor paths and by Clear; CollectionSlimExtensions updates it
    /// through ref during Remove and GetOrAdd.
    /// </summary>
    internal int _freeList;

    internal int[] _bucketsRaw;
    /// <summary>
    /// Indexes returned by GetOrAdd point into this array, and keys and values are read from it.
    /// </summary>
    internal DictionarySlimEntry<TKey, TValue>[] _entries;

    public DictionarySlim() : this(0, null)
    {
    }

    public DictionarySlim(IEqualityComparer<TKey>? comparer) : this(0, comparer)
    {
    }

    public DictionarySlim(int capacity, IEqualityComparer<TKey>? comparer = null)
    {
        Comparer = null;
        // Only negative capacities are rejected; zero takes the shared-array path below.
        if (capacity < 0)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(capacity));
        if (comparer != null && EqualityComparer<TKey>.Default != comparer)
            Comparer = comparer;

        if (capacity == 0)
        {
            // These static arrays are shared by every empty instance rather than allocated per
            // map.
            _bucketsRaw = HashHelpers.SizeOneIntArray;
            _entries = DictionarySlimEntry<TKey, TValue>.InitialEntries;
            _count = 0;
            _freeList = -1;
        }
        else
        {
            // A capacity of 1 is raised to 2 before prime rounding, so both arrays always get the
            // same length of GetPrime(capacity).
            if (capacity < 2)
                capacity = 2;
            capacity = HashHelpers.GetPrime(capacity);
            _bucketsRaw = new int[capacity];
            _entries = new DictionarySlimEntry<TKey, TValue>[capacity];
            _count = 0;
            _freeList = -1;
        }
    }

    /// <summary>
    /// Adopts the given arrays, counts and comparer exactly as passed, with no validation or
    /// copying.
    /// </summary>
    internal DictionarySlim(IEqualityComparer<TKey> comparer, int freeList, int[] bucketsRaw, DictionarySlimEntry<TKey, TValue>[] entries, int count)
    {
        Comparer = comparer;
        _freeList = freeList;
        _bucketsRaw = bucketsRaw;
        _entries = entries;
        _count = count;
    }

    public readonly bool IsEmpty
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => _count == 0;
    }

    public readonly bool IsInitialized
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => _entries != null;
    }

    public readonly int Count
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => _count;
    }

    public readonly IEnumerable<TKey> Keys
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => CollectionSlimExtensions.KeysToEnumerable<TKey, TValue>(GetEnumerator(), _count);
    }

    public readonly IEnumerable<TValue> Values
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => CollectionSlimExtensions.ValuesToEnumerable<TKey, TValue>(GetEnumerator(), _count);
    }

    public readonly TValue this[TKey key]
    {
        get
        {
            // A missing key throws instead of returning a default value.
            if (!TryGetValue(key, out var value))
                ExceptionManager.ThrowKeyNotFound();
            return value;
        }
    }

    public bool Remove(TKey key) => CollectionSlimExtensions.Remove(key, _entries, _bucketsRaw, ref _count, ref _freeList, Comparer, out _);

    public bool Remove(TKey key, [MaybeNullWhen(false)] out TValue value)
    {
        if (CollectionSlimExtensions.Remove(key, _entries, _bucketsRaw, ref _count, ref _freeList, Comparer, out var removed))
        {
            value = removed.Value;
            return true;
        }

        value = default!;
        return false;
    }

    public bool RemoveKeyValue(TKey key, out DictionarySlimEntry<TKey, TValue> value) => CollectionSlimExtensions.Remove(key, _entries, _bucketsRaw, ref _count, ref _freeList, Comparer,
        // ReSharper disable once IntroduceOptionalParameters.Global
        out value);

    /// <summary>
    /// The returned ref points into the current _entries array, and a later GetOrAdd may replace
    /// that array because it is passed by ref, so do not hold the ref across further insertions.
    /// </summary>
    public ref TValue GetOrAddValueRef(TKey key)
    {
        var index = CollectionSlimExtensions.GetOrAdd(DictionarySlimStrategy<TKey, TValue>.Instance, key, ref _entries, ref _bucketsRaw, ref _count, ref _freeList, Comparer, out _);
        return ref _entries[index].Value;
    }

    /// <summary>
    /// hasValue is filled by GetOrAdd and tells the caller whether the key was already present
    /// before this call.
    /// </summary>
    public ref TValue GetOrAddValueRef(TKey key, out bool hasValue)
    {
        var index = CollectionSlimExtensions.GetOrAdd(DictionarySlimStrategy<TKey, TValue>.Instance, key, ref _entries, ref _bucketsRaw, ref _count, ref _freeList, Comparer, out hasValue);
        return ref _entries[index].Value;
    }

    public ref DictionarySlimEntry<TKey, TValue> GetOrAddEntryRef(TKey key, out bool hasValue)
    {
        var index = CollectionSlimExtensions.GetOrAdd(DictionarySlimStrategy<TKey, TValue>.Instance, key, ref _entries, ref _bucketsRaw, ref _count, ref _freeList, Comparer, out hasValue);
        return ref _entries[index];
    }

    public void Clear(bool shrink = false)
    {
        // A default instance has nothing to clear.
        if (_entries == null)
            return;

        // Shrinking releases the old arrays and falls back to the shared initial ones.
        if (shrink)
        {
            _entries = DictionarySlimEntry<TKey, TValue>.InitialEntries;
            _bucketsRaw = HashHelpers.SizeOneIntArray;
        }
        else if (Count > 0)
        {
            // Entries are zeroed only when TKey or TValue holds references, so the garbage
            // collector can reclaim them; bucket heads are zeroed in every non-shrinking clear
            // with a nonzero count.
            if (RuntimeHelpers.IsReferenceOrContainsReferences<TKey>()
                || RuntimeHelpers.IsReferenceOrContainsReferences<TValue>())
                Array.Clear(_entries, 0, _entries.Length);
            Array.Clear(_bucketsRaw, 0, _bucketsRaw.Length);
        }

        _freeList = -1;
        _count = 0;
    }

    [MustDisposeResource(false)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    // ReSharper disable once ArrangeObjectCreationWhenTypeNotEvident
    public readonly DictionarySlimEnumerator<TKey, TValue> GetEnumerator() => new(_entries, _count, 0);

    /// <summary>
    /// An empty map answers false without calling GetIndex; otherwise GetIndex returns -1 when the
    /// key is absent.
    /// </summary>
    public readonly bool ContainsKey(TKey key) => _count != 0 && CollectionSlimExtensions.GetIndex(key, _entries, _bucketsRaw, Comparer) != -1;

    public readonly bool TryGetValue(TKey key, [MaybeNullWhen(false)] out TValue value)
    {
        if (CollectionSlimExtensions.TryGetValue(key, _entries, _bucketsRaw, _count, Comparer, out var entry))
        {
            value = entry.Value;
            return true;
        }

        // On failure the value comes from whatever entry the helper wrote to its out parameter.
        value = entry.Value;
        return false;
    }

    public readonly bool TryGetKeyValue(TKey key, out DictionarySlimEntry<TKey, TValue> value) =>
        CollectionSlimExtensions.TryGetValue(key, _entries, _bucketsRaw, _count, Comparer, out value);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    readonly IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    readonly IEnumerator<KeyValuePair<TKey, TValue>> IEnumerable<KeyValuePair<TKey, TValue>>.GetEnumerator() => GetEnumerator();
}
