using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// No items, one item held inline, or a read-only collection; _list is null when empty and the
/// shared ItemArray marker when the one item is in _item.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public readonly struct ItemOrIReadOnlyCollection<T>
{
    internal readonly T? _item;
    internal readonly IReadOnlyCollection<T>? _list;
    internal readonly int _count;

    public ItemOrIReadOnlyCollection(T? item, bool hasItem)
    {
        _item = hasItem ? item : default;
        _list = hasItem ? ItemOrArray<T>.ItemArray : null;
        _count = hasItem ? 1 : 0;
    }

    public ItemOrIReadOnlyCollection(IReadOnlyCollection<T>? list)
    {
        _item = default;
        if (list == null || list.Count == 0)
        {
            _list = null;
            _count = 0;
        }
        else if (list.Count == 1)
        {
            _item = list.First();
            _list = ItemOrArray<T>.ItemArray;
            _count = 1;
        }
        else
        {
            _list = list;
            _count = list.Count;
        }
    }

    internal ItemOrIReadOnlyCollection(T? item, IReadOnlyCollection<T>? list, int count)
    {
        _item = item;
        _list = list;
        _count = count;
    }

    public int Count => _list == null ? 0 : _count;

    public bool IsEmpty => _list == null;

    public bool HasItem => ReferenceEquals(_list, ItemOrArray<T>.ItemArray);

    public T? Item => HasItem ? _item : default;

    public IReadOnlyCollection<T>? List => _list == null || HasItem ? null : _list;

    public static implicit operator ItemOrIReadOnlyCollection<T>(T? item) => item == null ? default : new ItemOrIReadOnlyCollection<T>(item, true);

    public static implicit operator ItemOrIReadOnlyCollection<T>(T[]? items) => new(items);

    public static implicit operator ItemOrIReadOnlyCollection<T>(List<T>? items) => new(items);

    public static implicit operator ItemOrIReadOnlyCollection<T>(ItemOrArray<T> items) => items.HasItem ? new(items.Item, true) : new(items.List);

    public void CopyTo(T[] array, int arrayIndex = 0)
    {
        if (List is ICollection<T> collection)
        {
            collection.CopyTo(array, arrayIndex);
            return;
        }

        foreach (var item in this)
            array[arrayIndex++] = item;
    }

    public IEnumerator<T> GetEnumerator()
    {
        if (_list == null)
            return Default.Enumerator<T>();
        if (HasItem)
            return Default.SingleItemEnumerator(_item!);
        return _list.GetEnumerator();
    }
}
