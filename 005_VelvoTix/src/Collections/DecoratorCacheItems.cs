using System.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections;

/// <summary>
/// The stored output of one decorator, kept in step with the changes that pass through it.
/// </summary>
public sealed class DecoratorCacheItems : IReadOnlyList<object>
{
    private readonly List<object> _items;

    public DecoratorCacheItems()
    {
        _items = new List<object>();
    }

    public DecoratorCacheItems(IEnumerable<object>? items) : this()
    {
        Reset(items);
    }

    public int Count => _items.Count;

    public object this[int index] => _items[index];

    public void Insert(int index, object? item) => _items.Insert(index, item!);

    public void Set(int index, object? item) => _items[index] = item!;

    public void Move(int oldIndex, int newIndex)
    {
        var item = _items[oldIndex];
        _items.RemoveAt(oldIndex);
        _items.Insert(newIndex, item);
    }

    public void RemoveAt(int index) => _items.RemoveAt(index);

    public void Reset(IEnumerable<object>? items)
    {
        // The items are copied first: they may be read from this very cache.
        var copy = items == null ? null : new List<object>(items);
        _items.Clear();
        if (copy != null)
            _items.AddRange(copy);
    }

    public void FindAllIndexOf(object item, bool first, ref ValueSpanBuilder<int> indexes, IReadOnlyMetadataContext? metadata)
    {
        for (var i = 0; i < _items.Count; i++)
        {
            if (Equals(_items[i], item))
            {
                indexes.Append(i);
                if (first)
                    return;
            }
        }
    }

    public IEnumerator<T> GetPooledEnumerator<T>() => new PooledEnumeratorRef<T>(this);

    public IEnumerator<object> GetEnumerator() => _items.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
