using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// No items, one item held inline, or a sequence; _list is null when empty and the shared
/// ItemArray marker when the one item is in _item.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public readonly struct ItemOrIEnumerable<T>
{
    internal readonly T? _item;
    internal readonly IEnumerable<T>? _list;

    public ItemOrIEnumerable(T? item, bool hasItem)
    {
        _item = hasItem ? item : default;
        _list = hasItem ? ItemOrArray<T>.ItemArray : null;
    }

    public ItemOrIEnumerable(IEnumerable<T>? list)
    {
        _item = default;
        _list = list;
    }

    public bool IsEmpty => _list == null || _list is IReadOnlyCollection<T> { Count: 0 };

    public bool HasItem => ReferenceEquals(_list, ItemOrArray<T>.ItemArray);

    public T? Item => HasItem ? _item : default;

    public IEnumerable<T>? List => _list == null || HasItem ? null : _list;

    public static implicit operator ItemOrIEnumerable<T>(T? item) => item == null ? default : new ItemOrIEnumerable<T>(item, true);

    public static implicit operator ItemOrIEnumerable<T>(T[]? items) => new(items);

    public static implicit operator ItemOrIEnumerable<T>(List<T>? items) => new(items);

    public static implicit operator ItemOrIEnumerable<T>(ItemOrArray<T> items) => items.HasItem ? new ItemOrIEnumerable<T>(items.Item, true) : new ItemOrIEnumerable<T>(items.List);

    public static implicit operator ItemOrIEnumerable<T>(ItemOrIReadOnlyList<T> items) => items.HasItem ? new ItemOrIEnumerable<T>(items.Item, true) : new ItemOrIEnumerable<T>(items.List);

    public IEnumerator<T> GetEnumerator()
    {
        if (_list == null)
            return Default.Enumerator<T>();
        if (HasItem)
            return Default.SingleItemEnumerator(_item!);
        return _list.GetEnumerator();
    }
}
