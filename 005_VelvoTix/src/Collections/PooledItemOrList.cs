/*
 * Holds zero, one or many items, and rents pooled storage only once a second item has to be held.
 * Without storage, a lone value sits in _item, and the storage-less PooledListSlim's _count
 * doubles as the has-item flag. When Add, AddRange or Insert must hold two or more items, the
 * current item moves into a new PooledListSlim sized by DefaultCapacity or GetCapacity, and _item
 * is reset. From then on every call forwards to the list. Dispose releases the list and does
 * nothing in empty or single-item form.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using JetBrains.Annotations;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common.Interfaces;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

[StructLayout(LayoutKind.Auto)]
public struct PooledItemOrList<T> : IDisposable, IList<T>, IReadOnlyList<T>, IHasReadOnlySpan<T>, IHasDisposedState, IHasEmptyState
{
    /// <summary>
    /// Meaningful only while _list has no storage; promotion resets it to default.
    /// </summary>
    internal T _item;
    internal PooledListSlim<T> _list;
    /// <summary>
    /// Zero means unset, and DefaultCapacity then reports 4.
    /// </summary>
    private int _defaultCapacity;

    [MustDisposeResource]
    public PooledItemOrList(PooledListSlim<T> list)
    {
        _defaultCapacity = 0;
        _item = default!;
        _list = list;
    }

    [MustDisposeResource]
    public PooledItemOrList(int defaultCapacity)
    {
        _defaultCapacity = defaultCapacity;
        _list = default;
        _item = default!;
    }

    [MustDisposeResource]
    public PooledItemOrList(T value, bool hasItem = true)
    {
        _defaultCapacity = 0;
        _list = default;
        _item = value;
        // HasItem is assigned after _list = default because its setter writes into _list._count.
        HasItem = hasItem;
    }

    [MustDisposeResource]
    public PooledItemOrList(ItemOrIEnumerable<T> list)
    {
        _defaultCapacity = 0;
        _list = default;
        if (list.List == null)
        {
            _item = list.Item;
            HasItem = list.HasItem;
            return;
        }

        _item = default!;
        HasItem = false;
        // A real sequence starts with an empty item slot, and AddRange then chooses between
        // pre-sized storage and Add for each item.
        AddRange(list);
    }

    [MustDisposeResource]
    public PooledItemOrList(ReadOnlySpan<T> items)
    {
        _defaultCapacity = 0;
        if (items.Length == 0)
        {
            _list = default;
            _item = default!;
        }
        else if (items.Length == 1)
        {
            _list = default;
            _item = items[0];
            HasItem = true;
        }
        else
        {
            _list = new PooledListSlim<T>(items);
            _item = default!;
        }
    }

    public readonly bool IsEmpty => Count == 0;

    public readonly bool IsDisposed => _list.IsDisposed;

    public readonly int DefaultCapacity => _defaultCapacity == 0 ? 4 : _defaultCapacity;

    public readonly int Count
    {
        get
        {
            if (_list.IsInitialized)
                return _list.Count;
            return HasItem ? 1 : 0;
        }
    }

    public readonly ReadOnlySpan<T> ReadOnlySpan
    {
        get
        {
            if (_list.IsInitialized)
                return _list.ReadOnlySpan;
            if (HasItem)
                return MemoryMarshal.CreateReadOnlySpan(ref Unsafe.AsRef(in _item), 1);
            return default;
        }
    }

    public Span<T> Span
    {
        get
        {
            if (_list.IsInitialized)
                return _list.Span;
            if (HasItem)
                return MemoryMarshal.CreateSpan(ref _item, 1);
            return default;
        }
    }

    bool ICollection<T>.IsReadOnly => false;

    internal bool HasItem
    {
        // Single-item mode lives in the storage-less list: _items null with _count 1 means one
        // item, and _count 0 means empty.
        readonly get => _list._items == null && _list.Count == 1;
        set
        {
            // Once storage exists the count belongs to the list, so the flag write is ignored.
            if (_list._items == null)
                _list._count = value ? 1 : 0;
        }
    }

    public T this[int index]
    {
        readonly get
        {
            if (_list.IsInitialized)
                return _list[index];
            // Without storage, only index 0 is valid, and only while an item is held.
            if ((uint) index >= (uint) Count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            return _item;
        }
        set => Set(index, value);
    }

    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static implicit operator PooledReadOnlyList<T>(PooledItemOrList<T> list) => list.AsPooledReadOnlyList();

    public void AddRange(PooledReadOnlyList<T> list)
    {
        // Input that exposes a span goes to the span overload; only other lists continue below.
        if (list.TryGetSpan(out var l))
        {
            AddRange(l);
            return;
        }

        if (list.Count == 0)
            return;
        if (list.Count == 1)
        {
            Add(list[0]);
            return;
        }

        if (!_list.IsInitialized)
        {
            if (!HasItem)
            {
                _list = new PooledListSlim<T>(GetCapacity(list.Count));
                _list.AddRange(list);
                return;
            }

            // On promotion the held item goes first, so it stays ahead of the new range. The
            // capacity counts it: with the default, 3 incoming items plus the held one give
            // GetCapacity(4) = 4, and 5 incoming give 6.
            _list = new PooledListSlim<T>(GetCapacity(list.Count + 1))
            {
                _item
            };
            _item = default!;
        }

        _list.AddRange(list);
    }

    public void AddRange(ReadOnlySpan<T> items)
    {
        if (items.Length == 0)
            return;
        if (items.Length == 1)
        {
            Add(items[0]);
            return;
        }

        if (!_list.IsInitialized)
        {
            if (!HasItem)
            {
                _list = new PooledListSlim<T>(GetCapacity(items.Length));
                _list.AddRange(items);
                return;
            }

            _list = new PooledListSlim<T>(GetCapacity(items.Length + 1))
            {
                _item
            };
            _item = default!;
        }

        _list.AddRange(items);
    }

    public void AddRange(ItemOrArray<T> array) => AddRange(array.ReadOnlySpan);

    public void AddRange(ItemOrIEnumerable<T> list)
    {
        if (list.IsEmpty)
            return;

        if (!_list.IsInitialized)
        {
            if (!HasItem)
            {
                if (list.List == null)
                {
                    _item = list.Item;
                    HasItem = true;
                    return;
                }

                // A known count above one allows a single exact-size rent. A count of one, or an
                // unknown count, falls back to Add for each item, which handles the move to a list
                // itself.
                if (list.List.TryGetCount(out var c) && c > 1)
                {
                    _list = new PooledListSlim<T>(c);
                    _list.AddRange(list.List);
                }
                else
                {
                    foreach (var item in list.List)
                        Add(item);
                }

                return;
            }

            // DefaultCapacity is used rather than GetCapacity because the incoming size is not
            // checked on this path.
            _list = new PooledListSlim<T>(DefaultCapacity)
            {
                _item
            };
            _item = default!;
        }

        if (list.List == null)
            _list.Add(list.Item);
        else
            _list.AddRange(list.List);
    }

    public void Add(T value)
    {
        if (_list.IsInitialized)
            _list.Add(value);
        else if (HasItem)
        {
            // A second value triggers promotion: new storage of DefaultCapacity holds the old
            // item, then the new one.
            _list = new PooledListSlim<T>(DefaultCapacity)
            {
                _item,
                value
            };
            _item = default!;
        }
        else
        {
            _item = value;
            HasItem = true;
        }
    }

    public void AddIfNotNull(T? value)
    {
        if (value != null)
            Add(value);
    }

    public void Set(int index, T value)
    {
        if (_list.IsInitialized)
            _list[index] = value;
        else
        {
            if ((uint) index >= (uint) Count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            _item = value;
        }
    }

    public readonly bool Contains(T value) => IndexOf(value) >= 0;

    public readonly void CopyTo(T[] array, int arrayIndex)
    {
        if (_list.IsInitialized)
            _list.CopyTo(array, arrayIndex);
        else if (HasItem)
            array[arrayIndex] = _item;
    }

    public bool Remove(T item)
    {
        if (_list.IsInitialized)
            return _list.Remove(item);
        if (HasItem && EqualityComparer<T>.Default.Equals(_item, item))
        {
            _item = default!;
            HasItem = false;
            return true;
        }

        return false;
    }

    public bool RemoveUnordered(T item)
    {
        if (_list.IsInitialized)
            return _list.RemoveUnordered(item);
        if (HasItem && EqualityComparer<T>.Default.Equals(_item, item))
        {
            _item = default!;
            HasItem = false;
            return true;
        }

        return false;
    }

    public void Clear()
    {
        if (_list.IsInitialized)
            _list.Clear();
        else
        {
            _item = default!;
            HasItem = false;
        }
    }

    public void Insert(int index, T item)
    {
        if (_list.IsInitialized)
            _list.Insert(index, item);
        else if (HasItem)
        {
            // With one item held, index 0 puts the new item in front of it and index 1 after it;
            // any other index throws.
            if (index != 0 && index != 1)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            _list = index == 0
                ? new PooledListSlim<T>(DefaultCapacity)
                {
                    item,
                    _item
                }
                : new PooledListSlim<T>(DefaultCapacity)
                {
                    _item,
                    item
                };
            _item = default!;
        }
        else
        {
            if (index != 0)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            _item = item;
            HasItem = true;
        }
    }

    public readonly int IndexOf(T value)
    {
        if (_list.IsInitialized)
            return _list.IndexOf(value);
        return HasItem && EqualityComparer<T>.Default.Equals(_item, value) ? 0 : -1;
    }

    public void RemoveAt(int index)
    {
        // Checked against Count first, so single-item form also throws on a bad index.
        if ((uint) index >= (uint) Count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
        if (_list.IsInitialized)
            _list.RemoveAt(index);
        else
        {
            _item = default!;
            HasItem = false;
        }
    }

    public void RemoveUnorderedAt(int index)
    {
        if ((uint) index >= (uint) Count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
        if (_list.IsInitialized)
            _list.RemoveUnorderedAt(index);
        else
        {
            _item = default!;
            HasItem = false;
        }
    }

    public void RemoveRange(int index, int count)
    {
        if (count == 0)
            return;
        if (_list.IsInitialized)
            _list.RemoveRange(index, count);
        else
        {
            // Without storage at most one element exists, so only a count of 1 is accepted;
            // RemoveAt then checks the index.
            Should.BeValid(count == 1, nameof(count));
            RemoveAt(index);
        }
    }

    readonly IEnumerator IEnumerable.GetEnumerator() => this.GetEnumeratorRef();

    readonly IEnumerator<T> IEnumerable<T>.GetEnumerator() => this.GetEnumeratorRef();

    /// <summary>
    /// In empty or single-item form the list has no storage, and this call does nothing.
    /// </summary>
    public readonly void Dispose() => _list.Dispose();

    public ArraySegmentEnumerator<T> GetEnumerator()
    {
        if (_list.IsInitialized)
            return _list.GetEnumerator();
        // A lone item is wrapped directly; empty form returns a default enumerator.
        if (HasItem)
            return new ArraySegmentEnumerator<T>(_item);
        return default;
    }

    internal void AddTask(Task? task)
    {
        // Tasks that already completed successfully are skipped; pending, faulted and canceled
        // ones are kept. The cast through object throws unless T accepts a Task.
        if (task != null && !task.IsCompletedSuccessfully)
            Add((T)(object)task!);
    }

    /// <summary>
    /// Rounds small sizes up to DefaultCapacity: with the default 4, a count of 2 gives 4 and a
    /// count of 9 gives 9.
    /// </summary>
    private int GetCapacity(int count)
    {
        if (count <= DefaultCapacity)
            return DefaultCapacity;
        return count;
    }
}
