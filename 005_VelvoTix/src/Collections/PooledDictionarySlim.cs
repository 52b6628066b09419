/*
 * A struct hash dictionary that keeps its bucket and entry arrays in two PooledArrayStorage
 * holders stamped with one version number taken at construction, and passes that version to every
 * Get, GetRef, Clear and Release call. Lookup, insert and remove are handed to
 * CollectionSlimExtensions, which receives the arrays plus the count and free-list fields by ref,
 * so mutating calls only take effect on the variable they are made on, not on copies of the
 * struct. IsDisposed reports true once the bucket holder no longer accepts the stored version.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Common;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;
using VelvoTix.Internal;

namespace VelvoTix.Collections
{
    [StructLayout(LayoutKind.Auto)]
    public struct PooledDictionarySlim<TKey, TValue> : IReadOnlyDictionary<TKey, TValue>, IDisposable, IHasInitializedState, IHasEmptyState, IHasDisposedState
        where TKey : notnull
    {
        /// <summary>
        /// Stays null when no comparer is given or when the given one is
        /// EqualityComparer&lt;TKey&gt;.Default, and that null is what the lookup helpers receive.
        /// </summary>
        public readonly IEqualityComparer<TKey>? Comparer;

        /// <summary>
        /// Head of the chain of freed entry slots; -1 means no free slot, and both the constructor
        /// and Clear set it to -1.
        /// </summary>
        internal int _freeList;
        internal int _count;
        /// <summary>
        /// One stamp shared by both holders; a struct copy carries the same value, so all copies
        /// address the same storage.
        /// </summary>
        internal readonly int _version;
        /// <summary>
        /// Null only in a default-initialized struct, which is what IsInitialized, Clear and
        /// Dispose test for.
        /// </summary>
        internal readonly PooledArrayStorage? _bucketsRaw;
        internal readonly PooledArrayStorage? _entries;

        [MustDisposeResource]
        public PooledDictionarySlim() : this(0, null)
        {
        }

        [MustDisposeResource]
        public PooledDictionarySlim(IEqualityComparer<TKey>? comparer) : this(0, comparer)
        {
        }

        [MustDisposeResource]
        public PooledDictionarySlim(int capacity, IEqualityComparer<TKey>? comparer = null)
        {
            Comparer = null;
            if (capacity < 0)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(capacity));
            // For example, passing EqualityComparer<string>.Default leaves Comparer null, the same
            // as passing nothing.
            if (comparer != null && EqualityComparer<TKey>.Default != comparer)
                Comparer = comparer;

            _bucketsRaw = PooledArrayStorage.Allocate();
            _entries = PooledArrayStorage.Allocate();
            _version = Default.NextCounter();
            // Both holders get the same version so that a single _version field can address either
            // of them.
            _bucketsRaw.Version = _entries.Version = _version;

            // With zero capacity nothing is rented: the holders point at the shared one-element
            // bucket array and the shared InitialEntries array.
            if (capacity == 0)
            {
                _bucketsRaw.Array = HashHelpers.SizeOneIntArray;
                _entries.Array = InitialEntries;
                _count = 0;
                _freeList = -1;
                return;
            }

            // A requested capacity of 1 is raised to 2 before GetPrime, so GetPrime never sees a
            // value below 2.
            if (capacity < 2)
                capacity = 2;

            capacity = HashHelpers.GetPrime(capacity);
            var entries = CollectionSlimExtensions.RentEntries<TKey, TValue>(capacity);
            // Buckets are sized from entries.Length rather than capacity, because a rented array
            // can be longer than the prime that was asked for.
            var buckets = DordelixExtensions.RentRaw<int>(entries.Length);
            _entries.Array = entries;
            _bucketsRaw.Array = buckets;
            // Rented raw arrays may hold old values, so every bucket up to entries.Length is
            // zeroed before use.
            Array.Clear(buckets, 0, entries.Length);
            _count = 0;
            _freeList = -1;
        }

        /// <summary>
        /// Copies every field as given, without the comparer normalization or capacity checks of
        /// the public constructor.
        /// </summary>
        internal PooledDictionarySlim(IEqualityComparer<TKey>? comparer, int freeList, int count, int version, PooledArrayStorage? bucketsRaw, PooledArrayStorage? entries)
        {
            Comparer = comparer;
            _freeList = freeList;
            _count = count;
            _version = version;
            _bucketsRaw = bucketsRaw;
            _entries = entries;
        }

        /// <summary>
        /// Chooses a shared empty entries array by the shape of the key and value types: reference
        /// types share an object-typed array, reinterpreted with Unsafe.As, so all reference types
        /// of one shape use the same instance.
        /// </summary>
        public static DictionarySlimEntry<TKey, TValue>[] InitialEntries
        {
            get
            {
                if (typeof(TKey).IsValueType && typeof(TValue).IsValueType)
                    return DictionarySlimEntry<TKey, TValue>.InitialEntries;
                if (typeof(TKey).IsValueType)
                    return Unsafe.As<DictionarySlimEntry<TKey, TValue>[]>(DictionarySlimEntry<TKey, object?>.InitialEntries);
                if (typeof(TValue).IsValueType)
                    return Unsafe.As<DictionarySlimEntry<TKey, TValue>[]>(DictionarySlimEntry<object, TValue>.InitialEntries);

                return Unsafe.As<DictionarySlimEntry<TKey, TValue>[]>(DictionarySlimEntry<object, object>.InitialEntries);
            }
        }

        public readonly bool IsEmpty => _count == 0;

        public readonly bool IsInitialized => _entries != null;

        /// <summary>
        /// A default struct has a null holder and therefore reports not disposed.
        /// </summary>
        public readonly bool IsDisposed => _bucketsRaw != null && !_bucketsRaw.IsValid(_version);

        public readonly int Count => _count;

        /// <summary>
        /// Keys and Values wrap a fresh enumerator bounded by the current count.
        /// </summary>
        public readonly IEnumerable<TKey> Keys => GetEnumerator().KeysToEnumerable(_count);

        public readonly IEnumerable<TValue> Values => GetEnumerator().ValuesToEnumerable(_count);

        public readonly TValue this[TKey key]
        {
            get
            {
                // A missing key throws through ExceptionManager instead of returning a default
                // value.
                if (!TryGetValue(key, out var value))
                    ExceptionManager.ThrowKeyNotFound();
                return value;
            }
        }

        /// <summary>
        /// Same removal as the overloads below, with the removed entry discarded.
        /// </summary>
        public bool Remove(TKey key) => CollectionSlimExtensions.Remove(key, _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version),
            _bucketsRaw.Get<int>(_version), ref _count, ref _freeList, Comparer, out _);

        public bool Remove(TKey key, [MaybeNullWhen(false)] out TValue value)
        {
            if (CollectionSlimExtensions.Remove(key, _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version), _bucketsRaw.Get<int>(_version), ref _count, ref _freeList, Comparer, out var entry))
            {
                value = entry.Value!;
                return true;
            }

            value = default!;
            return false;
        }

        public bool RemoveKeyValue(TKey key, out DictionarySlimEntry<TKey, TValue> value)
        {
            return CollectionSlimExtensions.Remove(key, _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version),
                _bucketsRaw.Get<int>(_version), ref _count, ref _freeList, Comparer, out value);
        }

        /// <summary>
        /// GetOrAdd gets ref access to the array slots inside the holders, so it can store a new
        /// array there; the entries array is therefore fetched again after the call before the
        /// index is used.
        /// </summary>
        public ref TValue GetOrAddValueRef(TKey key)
        {
            var index = CollectionSlimExtensions.GetOrAdd(PooledDictionarySlimStrategy<TKey, TValue>.Instance,
                key,
                ref _entries.GetRef<DictionarySlimEntry<TKey, TValue>>(_version),
                ref _bucketsRaw.GetRef<int>(_version),
                ref _count,
                ref _freeList,
                Comparer, out _);
            return ref _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version)[index].Value!;
        }

        /// <summary>
        /// hasValue is passed straight through from GetOrAdd.
        /// </summary>
        public ref TValue GetOrAddValueRef(TKey key, out bool hasValue)
        {
            var index = CollectionSlimExtensions.GetOrAdd(PooledDictionarySlimStrategy<TKey, TValue>.Instance,
                key,
                ref _entries.GetRef<DictionarySlimEntry<TKey, TValue>>(_version),
                ref _bucketsRaw.GetRef<int>(_version),
                ref _count,
                ref _freeList,
                Comparer, out hasValue);
            return ref _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version)[index].Value!;
        }

        /// <summary>
        /// Returns a ref to the whole entry, so callers can read the stored key as well as write
        /// the value.
        /// </summary>
        public ref DictionarySlimEntry<TKey, TValue> GetOrAddEntryRef(TKey key, out bool hasValue)
        {
            var index = CollectionSlimExtensions.GetOrAdd(PooledDictionarySlimStrategy<TKey, TValue>.Instance,
                key,
                ref _entries.GetRef<DictionarySlimEntry<TKey, TValue>>(_version),
                ref _bucketsRaw.GetRef<int>(_version),
                ref _count,
                ref _freeList,
                Comparer, out hasValue);
            return ref _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version)[index];
        }

        /// <summary>
        /// Does nothing on a default struct; both branches below end by resetting the free list to
        /// -1 and the count to zero.
        /// </summary>
        public void Clear(bool shrink = false)
        {
            if (_entries == null)
                return;

            if (shrink)
            {
                // The shared empty arrays are put back only when Return reports true.
                if (CollectionSlimExtensions.Return(_entries.Get<DictionarySlimEntry<TKey, TValue>>(_version), _bucketsRaw.Get<int>(_version), _count))
                {
                    _entries.Array = InitialEntries;
                    _bucketsRaw.Array = HashHelpers.SizeOneIntArray;
                }
            }
            else if (Count > 0)
            {
                // Entries are zeroed only when keys or values contain references, so that cleared
                // slots hold no object references; buckets are zeroed in every case.
                if (RuntimeHelpers.IsReferenceOrContainsReferences<TKey>() || RuntimeHelpers.IsReferenceOrContainsReferences<TValue>())
                    _entries.Clear(_version);
                _bucketsRaw.Clear(_version);
            }

            _freeList = -1;
            _count = 0;
        }

        [MustDisposeResource(false)]
        public readonly DictionarySlimEnumerator<TKey, TValue> GetEnumerator() => new(_entries, _count, _version);

        public readonly void Dispose()
        {
            if (_entries == null)
                return;

            // Entries are released under the same four-way type shape that InitialEntries uses to
            // pick its shared array.
            _bucketsRaw.Release<int>(_version);
            if (typeof(TKey).IsValueType && typeof(TValue).IsValueType)
                _entries.Release<DictionarySlimEntry<TKey, TValue>>(_version);
            else if (typeof(TKey).IsValueType)
                _entries.Release<DictionarySlimEntry<TKey, object?>>(_version);
            else if (typeof(TValue).IsValueType)
                _entries.Release<DictionarySlimEntry<object, TValue>>(_version);
            else
                _entries.Release<DictionarySlimEntry<object, object>>(_version);
        }

        /// <summary>
        /// A count of zero returns false before any hashing, so an empty dictionary never searches
        /// its arrays.
        /// </summary>
        public readonly bool ContainsKey(TKey key) => _count != 0 && CollectionSlimExtensions.GetIndex(key, _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version),
            _bucketsRaw.Get<int>(_version), Comparer) != -1;

        public readonly bool TryGetValue(TKey key, [MaybeNullWhen(false)] out TValue value)
        {
            if (CollectionSlimExtensions.TryGetValue(key, _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version),
                    _bucketsRaw.Get<int>(_version), _count, Comparer, out var entry))
            {
                value = entry.Value!;
                return true;
            }

            value = entry.Value!;
            return false;
        }

        public readonly bool TryGetKeyValue(TKey key, out DictionarySlimEntry<TKey, TValue> value) => CollectionSlimExtensions.TryGetValue(key,
            _entries.Get<DictionarySlimEntry<TKey, TValue>>(_version), _bucketsRaw.Get<int>(_version), _count, Comparer, out value);

        /// <summary>
        /// The interface implementations box the struct enumerator; iterating the concrete type
        /// with foreach avoids that.
        /// </summary>
        readonly IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        readonly IEnumerator<KeyValuePair<TKey, TValue>> IEnumerable<KeyValuePair<TKey, TValue>>.GetEnumerator() => GetEnumerator();
    }
}
