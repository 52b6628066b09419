using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// No items, one item held inline, or a read-only list; _list is null when empty and the shared
/// ItemArray marker when the one item is in _item.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public readonly struct ItemOrIReadOnlyList<T>
{
    internal readonly T? _item;
    internal readonly IReadOnlyList<T>? _list;
    internal readonly int _count;

    public ItemOrIReadOnlyList(T? item, bool hasItem)
    {
        _item = hasItem ? item : default;
        _list = hasItem ? ItemOrArray<T>.ItemArray : null;
        _count = hasItem ? 1 : 0;
    }

    public ItemOrIReadOnlyList(IReadOnlyList<T>? list)
    {
        _item = default;
        if (list == null || list.Count == 0)
        {
            _list = null;
            _count = 0;
        }
        else if (list.Count == 1)
        {
            _item = list[0];
            _list = ItemOrArray<T>.ItemArray;
            _count = 1;
        }
        else
        {
            _list = list;
            _count = list.Count;
        }
    }

    internal ItemOrIReadOnlyList(T? item, IReadOnlyList<T>? list, int count)
    {
        _item = item;
        _list = list;
        _count = count;
    }

    public int Count => _list == null ? 0 : _count;

    public bool IsEmpty => Count == 0;

    public bool HasItem => ReferenceEquals(_list, ItemOrArray<T>.ItemArray);

    public T? Item => HasItem ? _item : default;

    public IReadOnlyList<T>? List => _list == null || HasItem ? null : _list;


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

    public static implicit operator ItemOrIReadOnlyList<T>(T? item) => item == null ? default : new ItemOrIReadOnlyList<T>(item, true);

    public static implicit operator ItemOrIReadOnlyList<T>(T[]? items) => new(items);

    public static implicit operator ItemOrIReadOnlyList<T>(List<T>? items) => new(items);

    public static implicit operator ItemOrIReadOnlyList<T>(ItemOrArray<T> items) => items.HasItem ? new ItemOrIReadOnlyList<T>(items.Item, true) : new ItemOrIReadOnlyList<T>(items.List);

    public Enumerator GetEnumerator() => new(this);

    [StructLayout(LayoutKind.Auto)]
    public struct Enumerator : IDisposable
    {
        private readonly ItemOrIReadOnlyList<T> _list;
        private int _index;

        internal Enumerator(ItemOrIReadOnlyList<T> list)
        {
            _list = list;
            _index = -1;
        }

        public readonly T Current => _list.HasItem ? _list._item! : _list._list![_index];

        public bool MoveNext() => ++_index < _list.Count;

        public readonly void Dispose()
        {
        }
    }
}
