using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// No items, one item held inline, or an array of items. _list is null when empty, the shared
/// ItemArray marker when the one item is in _item, and the array otherwise.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public readonly struct ItemOrArray<T>
{
    /// <summary>
    /// Shared marker meaning "one item, held in Item"; never handed out as a list.
    /// </summary>
    public static readonly T[] ItemArray = new T[1];

    internal readonly T? _item;
    internal readonly T[]? _list;

    public ItemOrArray(T? item)
    {
        _item = item;
        _list = item == null ? null : ItemArray;
    }

    public ItemOrArray(T? item, bool hasItem)
    {
        _item = hasItem ? item : default;
        _list = hasItem ? ItemArray : null;
    }

    internal ItemOrArray(T? item, T[]? list)
    {
        _item = item;
        _list = list;
    }

    public ItemOrArray(T[]? array)
    {
        if (array == null || array.Length == 0)
        {
            _item = default;
            _list = null;
        }
        else if (array.Length == 1)
        {
            _item = array[0];
            _list = ItemArray;
        }
        else
        {
            _item = default;
            _list = array;
        }
    }

    public int Count => _list == null ? 0 : ReferenceEquals(_list, ItemArray) ? 1 : _list.Length;

    public bool IsEmpty => _list == null;

    public bool HasItem => ReferenceEquals(_list, ItemArray);

    /// <summary>
    /// The one item when there is exactly one.
    /// </summary>
    public T? Item => HasItem ? _item : default;

    /// <summary>
    /// The array when there are several items; null otherwise.
    /// </summary>
    public T[]? List => _list == null || ReferenceEquals(_list, ItemArray) ? null : _list;

    public ReadOnlySpan<T> ReadOnlySpan => _list == null ? default : HasItem ? new ReadOnlySpan<T>(in Unsafe.AsRef(in _item)!) : _list;


    [System.Runtime.CompilerServices.IndexerName("ItemAt")]
    public T this[int index]
    {
        get
        {
            if ((uint)index >= (uint)Count)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            return HasItem ? _item! : _list![index];
        }
    }

    public static implicit operator ItemOrArray<T>(T? item) => new(item);

    public static implicit operator ItemOrArray<T>(T[]? items) => new(items);

    public ArraySegmentEnumerator<T> GetEnumerator() => new(this);
}
