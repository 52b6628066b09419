/*
 * Keeps a list's array inside a PooledArrayStorage and passes the version captured at rent time to
 * every Get, Release and IsValid call. Growing operations go through ItemsRef, which hands the
 * array by reference to CollectionSlimExtensions so that a replaced array lands back in the
 * storage. Removals and reads take the current array directly. The type is a struct: copies share
 * the storage, but each keeps its own _count, so changes made through a copy never update the
 * original's Count.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

[StructLayout(LayoutKind.Auto)]
public struct PooledListSlim<T> : IDisposable, IHasDisposedState, IList<T>, IReadOnlyList<T>, IHasReadOnlySpan<T>, IHasInitializedState, IHasEmptyState
{
    internal PooledArrayStorage? _items;
    /// <summary>
    /// Number of live slots; the storage's array may be longer.
    /// </summary>
    internal int _count;
    /// <summary>
    /// Storage version at rent time, passed to every Get, Release and IsValid call.
    /// </summary>
    internal int _version;

    [MustDisposeResource]
    public PooledListSlim() : this(0)
    {
    }

    [MustDisposeResource]
    public PooledListSlim(int capacity)
    {
        _items = capacity.Rent<T>();
        _version = _items.Version;
        _count = 0;
    }

    [MustDisposeResource]
    public PooledListSlim(ReadOnlySpan<T> items)
    {
        _count = items.Length;
        _items = _count.Rent<T>();
        _version = _items.Version;
        try
        {
            items.CopyTo(SpanRaw);
        }
        catch
        {
            // The copy failed, so the storage is released with the count already set, and the
            // exception is rethrown.
            _items.Release<T>(_version, _count);
            throw;
        }
    }

    [MustDisposeResource]
    public PooledListSlim(IEnumerable<T> items)
    {
        // A count of 0 returns an empty list without calling InsertRange. -1 marks an unknown
        // length, which rents zero capacity and lets InsertRange fill it. Any other count rents
        // exactly that size.
        var capacity = items.TryGetCountOrDefault(-1);
        if (capacity == 0)
        {
            _count = 0;
            _items = 0.Rent<T>();
            _version = _items.Version;
            return;
        }

        _count = 0;
        _items = (capacity == -1 ? 0 : capacity).Rent<T>();
        _version = _items.Version;
        try
        {
            InsertRange(0, items);
        }
        catch
        {
            _items.Release<T>(_version);
            throw;
        }
    }

    /// <summary>
    /// Adopts existing storage and version without renting; count is taken as given.
    /// </summary>
    internal PooledListSlim(PooledArrayStorage items, int count, int version)
    {
        Should.NotBeNull(items, nameof(items));
        _items = items;
        _count = count;
        _version = version;
    }

    public int Version => _version;

    public readonly int Count => _count;

    public readonly bool IsEmpty => _count == 0;

    public readonly bool IsInitialized => _items != null;

    public readonly ReadOnlySpan<T> ReadOnlySpan
    {
        get
        {
            if (_items != null)
                return new ReadOnlySpan<T>(_items.Get<T>(_version), 0, _count);
            return default;
        }
    }

    public readonly Span<T> Span
    {
        get
        {
            if (_items != null)
                return _items.Get<T>(_version).AsSpanUnsafe(_count);
            return default;
        }
    }

    /// <summary>
    /// A default list with no storage reports not disposed; only storage whose IsValid rejects the
    /// captured version counts.
    /// </summary>
    public readonly bool IsDisposed => _items != null && !_items.IsValid(_version);

    readonly bool ICollection<T>.IsReadOnly => false;

    private ref T[] ItemsRef
    {
        get
        {
            // When the storage's Version is below 1, a new storage of capacity 4 is rented and its
            // version captured before the array reference is handed out.
            if (_items!.Version < 1)
            {
                _items = 4.Rent<T>();
                _version = _items.Version;
            }

            return ref _items.GetRef<T>(_version);
        }
    }

    /// <summary>
    /// Unlike Span, this is not limited to _count, so the span constructor can copy into slots that
    /// are not yet live.
    /// </summary>
    private Span<T> SpanRaw => _items!.Get<T>(_version).AsSpanUnsafeRaw();

    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static implicit operator PooledReadOnlyList<T>(PooledListSlim<T> list) => list.AsPooledReadOnlyList();

    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static implicit operator PooledArray<T>(PooledListSlim<T> list) => list.AsPooledArray();

    public readonly T this[int index]
    {
        get
        {
            if ((uint) index >= (uint) _count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            return _items!.Get<T>(_version)[index];
        }
        // The write goes through Span, which is limited to _count, so an index at or past Count
        // fails the span's bounds check.
        set => Span[index] = value;
    }

    public readonly ArraySegmentEnumerator<T> GetEnumerator() => new(_items!, 0, _count, _version);

    public readonly ArraySegmentEnumeratorRef<T> GetEnumeratorRef() =>
        _count == 0 ? ArraySegmentEnumeratorRef<T>.Empty : new ArraySegmentEnumeratorRef<T>(_items!, 0, _count, _version);

    [MustDisposeResource]
    [HandlesResourceDisposal]
    public readonly PooledArray<T> AsPooledArray() => new(_items!, _count, _version);

    [MustDisposeResource]
    public readonly PooledArray<T> ToPooledArray() => new(ReadOnlySpan);

    [MustDisposeResource]
    [HandlesResourceDisposal]
    public readonly PooledReadOnlyList<T> AsPooledReadOnlyList() => new(AsPooledArray(), _count);

    [MustDisposeResource]
    public readonly PooledReadOnlyList<T> ToPooledReadOnlyList()
    {
        // Zero items give a default list, one item is kept inline without renting, and more items
        // are copied.
        if (_count == 0)
            return default;
        if (_count == 1)
            return new PooledReadOnlyList<T>(this[0]);
        return new PooledReadOnlyList<T>(ToPooledArray(), _count);
    }

    public readonly T[] ToArray() => ReadOnlySpan.ToArray();

    public readonly ItemOrArray<T> ToItemOrArray() => ItemOrArray.FromSpan(ReadOnlySpan);

    public readonly void Sort(IComparer<T>? comparer = null) => Sort(0, comparer);

    public readonly void Sort(int index, IComparer<T>? comparer = null) =>
        CollectionSlimExtensions.Sort(index, comparer, _items!.Get<T>(_version), _count);

    public readonly void Sort(Comparison<T> comparison) => CollectionSlimExtensions.Sort(comparison, _items!.Get<T>(_version), _count);

    public readonly int IndexOf(T value) => CollectionSlimExtensions.IndexOf(value, _items!.Get<T>(_version), _count);

    /// <summary>
    /// The count check avoids reading storage on an empty list, including a default one whose
    /// _items is null.
    /// </summary>
    public readonly bool Contains(T value) => _count != 0 && IndexOf(value) != -1;

    public void Add(T item) => CollectionSlimExtensions.Add(item, ref ItemsRef, ref _count, ref CollectionSlimExtensions.PooledState);

    public void AddRange(ReadOnlySpan<T> items) => CollectionSlimExtensions.AddRange(items, ref ItemsRef, ref _count, ref CollectionSlimExtensions.PooledState);

    public void AddRange(PooledReadOnlyList<T> items) => CollectionSlimExtensions.AddRange(items, ref ItemsRef, ref _count, ref CollectionSlimExtensions.PooledState);

    public void AddRange(IEnumerable<T> items) => InsertRange(_count, items);

    public void InsertRange(int index, IEnumerable<T> items) =>
        CollectionSlimExtensions.InsertRange(index, items, ref ItemsRef, ref _count, ref CollectionSlimExtensions.PooledState);

    public readonly void Move(int fromIndex, int toIndex) => Span.Move(fromIndex, toIndex);

    public void Insert(int index, T item) => CollectionSlimExtensions.Insert(index, item, ref ItemsRef, ref _count, ref CollectionSlimExtensions.PooledState);

    public bool Remove(T item) => CollectionSlimExtensions.Remove(item, _items!.Get<T>(_version), ref _count);

    public void RemoveAt(int index) => CollectionSlimExtensions.RemoveAt(index, _items!.Get<T>(_version), ref _count);

    public bool RemoveUnordered(T item) => CollectionSlimExtensions.RemoveUnordered(item, _items!.Get<T>(_version), ref _count);

    public void RemoveUnorderedAt(int index) => CollectionSlimExtensions.RemoveUnorderedAt(index, _items!.Get<T>(_version), ref _count);

    public void RemoveRange(int index, int count) => CollectionSlimExtensions.RemoveRange(index, count, _items!.Get<T>(_version), ref _count);

    public void Reset(IEnumerable<T> items) => CollectionSlimExtensions.Reset(items, ref ItemsRef, ref _count, ref CollectionSlimExtensions.PooledState);

    public void Reset(ReadOnlySpan<T> items) => CollectionSlimExtensions.Reset(items, ref ItemsRef, ref _count, ref CollectionSlimExtensions.PooledState);

    public void Clear() => CollectionSlimExtensions.Clear(_items!.Get<T>(_version), ref _count);

    public readonly void CopyTo(T[] array, int arrayIndex) => Array.Copy(_items!.Get<T>(_version), 0, array, arrayIndex, _count);

    /// <summary>
    /// A default list has no storage, so this does nothing; otherwise Release receives the captured
    /// version.
    /// </summary>
    public readonly void Dispose() => _items?.Release<T>(_version);

    readonly IEnumerator IEnumerable.GetEnumerator() => GetEnumeratorRef();

    readonly IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumeratorRef();
}
