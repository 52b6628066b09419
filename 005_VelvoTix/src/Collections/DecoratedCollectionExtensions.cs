using System.Runtime.CompilerServices;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections;

/// <summary>
/// Helpers the decorated collection uses on the item sequences passed between its stages.
/// </summary>
public static class DecoratedCollectionExtensions
{
    /// <summary>
    /// Appends the index of each item equal to item; with first set, only the first one.
    /// </summary>
    public static void FindAllIndexOf(this IEnumerable<object> items, object item, bool first, ref ValueSpanBuilder<int> indexes, IReadOnlyMetadataContext? metadata)
    {
        if (items is DecoratorCacheItems cache)
        {
            cache.FindAllIndexOf(item, first, ref indexes, metadata);
            return;
        }

        var index = 0;
        foreach (var value in items)
        {
            if (Equals(value, item))
            {
                indexes.Append(index);
                if (first)
                    return;
            }

            ++index;
        }
    }

    /// <summary>
    /// The number of items, walking the sequence only when it does not know its count.
    /// </summary>
    public static int CountEx(this IEnumerable<object>? items)
    {
        if (items == null)
            return 0;
        if (items is IReadOnlyCollection<object> collection)
            return collection.Count;
        var count = 0;
        using var enumerator = items.GetEnumerator();
        while (enumerator.MoveNext())
            ++count;
        return count;
    }

    /// <summary>
    /// The value slot of key in a dictionary that is made on first use.
    /// </summary>
    public static ref TValue GetOrAddValueRef<TKey, TValue>(this ref DictionarySlim<TKey, TValue>? dictionary, TKey key, out bool hasValue) where TKey : notnull
    {
        dictionary ??= new DictionarySlim<TKey, TValue>();
        ref var value = ref Unsafe.AsRef(in Nullable.GetValueRefOrDefaultRef(in dictionary));
        return ref value.GetOrAddValueRef(key, out hasValue);
    }

    public static bool Remove<TKey, TValue>(this ref DictionarySlim<TKey, TValue>? dictionary, TKey key) where TKey : notnull
    {
        if (!dictionary.HasValue)
            return false;
        ref var value = ref Unsafe.AsRef(in Nullable.GetValueRefOrDefaultRef(in dictionary));
        return value.Remove(key);
    }
}
