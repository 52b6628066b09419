using System.Collections;

namespace VelvoTix.Collections;

/// <summary>
/// A read-only list of exactly one item.
/// </summary>
public sealed class SingleItemReadOnlyList<T> : IReadOnlyList<T>
{
    private readonly T _item;

    public SingleItemReadOnlyList(T item)
    {
        _item = item;
    }

    public int Count => 1;

    public T this[int index]
    {
        get
        {
            if (index != 0)
                ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
            return _item;
        }
    }

    public IEnumerator<T> GetEnumerator() => Default.SingleItemEnumerator(_item);

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
