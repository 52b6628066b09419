using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// A list as a struct over a plain array; a default value is uninitialized and holds nothing.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct ListSlim<T>
{
    internal T[]? _items;
    internal int _count;

    public ListSlim(int capacity)
    {
        _items = capacity == 0 ? Array.Empty<T>() : new T[capacity];
        _count = 0;
    }

    public readonly bool IsInitialized => _items != null;

    public readonly int Count => _count;

    public readonly ReadOnlySpan<T> ReadOnlySpan => _items == null ? default : new ReadOnlySpan<T>(_items, 0, _count);

    public readonly Span<T> Span => _items == null ? default : new Span<T>(_items, 0, _count);

    public readonly ref T this[int index]
    {
        get
        {
            if ((uint)index >= (uint)_count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            return ref _items![index];
        }
    }

    public void Add(T item)
    {
        if (_items == null)
            _items = new T[4];
        else if (_count == _items.Length)
            Array.Resize(ref _items, Math.Max(4, _items.Length * 2));
        _items[_count++] = item;
    }

    public void Insert(int index, T item)
    {
        if ((uint)index > (uint)_count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
        Add(item);
        Array.Copy(_items!, index, _items!, index + 1, _count - index - 1);
        _items![index] = item;
    }

    public readonly int IndexOf(T item) => _items == null ? -1 : Array.IndexOf(_items, item, 0, _count);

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
        if ((uint)index >= (uint)_count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
        _count--;
        if (index < _count)
            Array.Copy(_items!, index + 1, _items!, index, _count - index);
        _items![_count] = default!;
    }

    /// <summary>
    /// Removes the item at index by moving the last item into its place.
    /// </summary>
    public void RemoveUnorderedAt(int index)
    {
        if ((uint)index >= (uint)_count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
        _count--;
        _items![index] = _items[_count];
        _items[_count] = default!;
    }

    public void Clear()
    {
        if (_items != null && _count != 0)
            Array.Clear(_items, 0, _count);
        _count = 0;
    }

    public readonly T[] ToArray() => ReadOnlySpan.ToArray();

    public readonly ReadOnlySpan<T>.Enumerator GetEnumerator() => ReadOnlySpan.GetEnumerator();
}
