using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// A growable list that holds a single item inline and makes a List only when a second one
/// arrives. A mutable struct: change it through a field or a ref.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct ItemOrList<T>
{
    internal T? _item;
    internal List<T>? _list;
    private bool _hasItem;
    private int _defaultCapacity;

    public ItemOrList(T? item, bool hasItem)
    {
        _item = hasItem ? item : default;
        _hasItem = hasItem;
        _list = null;
    }

    public ItemOrList(List<T>? list)
    {
        _item = default;
        _hasItem = false;
        _list = list;
    }

    /// <summary>
    /// The capacity of the list made when a second item arrives (at least 2).
    /// </summary>
    public int DefaultCapacity
    {
        readonly get => _defaultCapacity;
        set => _defaultCapacity = value;
    }

    public readonly int Count => _list?.Count ?? (_hasItem ? 1 : 0);

    public readonly bool IsEmpty => Count == 0;

    public readonly T? Item => _list == null && _hasItem ? _item : default;

    public readonly List<T>? List => _list;

    public readonly ReadOnlySpan<T> Span => _list != null ? CollectionsMarshal.AsSpan(_list) : _hasItem ? new[] { _item! } : default;

    [System.Runtime.CompilerServices.IndexerName("ItemAt")]
    public T this[int index]
    {
        readonly get
        {
            if ((uint)index >= (uint)Count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            return _list != null ? _list[index] : _item!;
        }
        set
        {
            if ((uint)index >= (uint)Count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            if (_list != null)
                _list[index] = value;
            else
                _item = value;
        }
    }

    /// <summary>
    /// Reads back a value stored as an item or as a list of items.
    /// </summary>
    public static ItemOrList<T> FromRawValue(object? value) =>
        value switch
        {
            null => default,
            List<T> list => new ItemOrList<T>(list),
            T item => new ItemOrList<T>(item, true),
            IEnumerable<T> items => new ItemOrList<T>(items.ToList()),
            _ => default
        };

    public void Add(T item)
    {
        if (_list != null)
            _list.Add(item);
        else if (_hasItem)
        {
            _list = new List<T>(Math.Max(_defaultCapacity, 2)) { _item!, item };
            _item = default;
            _hasItem = false;
        }
        else
        {
            _item = item;
            _hasItem = true;
        }
    }

    public readonly bool Contains(T item) => IndexOf(item) >= 0;

    public readonly int IndexOf(T item)
    {
        if (_list != null)
            return _list.IndexOf(item);
        return _hasItem && EqualityComparer<T>.Default.Equals(_item, item) ? 0 : -1;
    }

    public bool Remove(T item)
    {
        var index = IndexOf(item);
        if (index < 0)
            return false;
        RemoveAt(index);
        return true;
    }

    public void RemoveAt(int index)
    {
        if ((uint)index >= (uint)Count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
        if (_list != null)
            _list.RemoveAt(index);
        else
        {
            _item = default;
            _hasItem = false;
        }
    }

    /// <summary>
    /// Removes the item at index by moving the last item into its place.
    /// </summary>
    public void RemoveUnorderedAt(int index)
    {
        if (_list != null && index < _list.Count - 1)
        {
            _list[index] = _list[^1];
            index = _list.Count - 1;
        }

        RemoveAt(index);
    }

    public bool RemoveUnordered(T item)
    {
        var index = IndexOf(item);
        if (index < 0)
            return false;
        RemoveUnorderedAt(index);
        return true;
    }

    /// <summary>
    /// The value to store, which FromRawValue reads back: the list, the single item, or null.
    /// </summary>
    public readonly object? GetRawValue() => _list != null ? _list : _hasItem ? _item : null;

    public void Clear()
    {
        _list?.Clear();
        _item = default;
        _hasItem = false;
    }

    public readonly PooledReadOnlyList<T> ToPooledReadOnlyList() =>
        _list != null ? new PooledReadOnlyList<T>(_list.ToArray()) : new PooledReadOnlyList<T>(_item, _hasItem);

    public readonly ItemOrArray<T> ToItemOrArray() => _list != null ? new ItemOrArray<T>(_list.ToArray()) : new ItemOrArray<T>(_item, _hasItem);

    /// <summary>The items as a read-only collection, without copying the list.</summary>
    public readonly ItemOrIReadOnlyCollection<T> ToItemOrList() => _list != null ? new ItemOrIReadOnlyCollection<T>(_list) : new ItemOrIReadOnlyCollection<T>(_item, _hasItem);

    public static implicit operator ItemOrIReadOnlyList<T>(ItemOrList<T> list) =>
        list._list != null ? new ItemOrIReadOnlyList<T>(list._list) : new ItemOrIReadOnlyList<T>(list._item, list._hasItem);

    public readonly List<T>.Enumerator GetEnumerator() => (_list ?? (_hasItem ? [_item!] : [])).GetEnumerator();
}
