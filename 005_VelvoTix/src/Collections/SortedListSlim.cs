using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// Pairs kept sorted by key in a slim list; lookups use binary search.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct SortedListSlim<TKey, TValue> where TKey : IComparable<TKey>
{
    public ListSlim<KeyValuePair<TKey, TValue>> Values;

    public SortedListSlim(int capacity)
    {
        Values = new ListSlim<KeyValuePair<TKey, TValue>>(capacity);
    }

    public readonly int Count => Values.Count;

    /// <summary>
    /// Sets the value of key, adding the pair at its sorted place when the key is new.
    /// </summary>
    public void AddOrUpdate(TKey key, TValue value)
    {
        var index = this.BinarySearch(key);
        if (index >= 0)
            Values[index] = new KeyValuePair<TKey, TValue>(key, value);
        else
            Values.Insert(~index, new KeyValuePair<TKey, TValue>(key, value));
    }

    public bool Remove(TKey key, out TValue? value)
    {
        var index = this.BinarySearch(key);
        if (index < 0)
        {
            value = default;
            return false;
        }

        value = Values[index].Value;
        Values.RemoveAt(index);
        return true;
    }

    public void Clear() => Values.Clear();
}
