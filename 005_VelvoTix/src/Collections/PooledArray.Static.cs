namespace VelvoTix.Collections;

/// <summary>
/// Copies the keys or values of a pooled dictionary into a pooled list, so the dictionary can go
/// back to its pool while the list is still read; or copies plain items.
/// </summary>
public static class PooledArray
{
    /// <summary>
    /// An array of the items that is not taken from the pool (a copy of them).
    /// </summary>
    public static PooledArray<T> Unpooled<T>(T[] items) => new(new ReadOnlySpan<T>(items));

    public static PooledReadOnlyList<TKey> ToPooledArrayKeys<TKey, TValue>(this PooledDictionarySlim<TKey, TValue> dictionary) where TKey : notnull
    {
        var array = new PooledArray<TKey>(dictionary.Count);
        var span = array.Span;
        var index = 0;
        foreach (var pair in dictionary)
            span[index++] = pair.Key;
        return new PooledReadOnlyList<TKey>(array, index);
    }

    /// <summary>The values of the dictionary, leaving out those that are null.</summary>
    public static PooledReadOnlyList<TValue> ToPooledArrayValues<TKey, TValue>(this PooledDictionarySlim<TKey, TValue?> dictionary) where TKey : notnull where TValue : class
    {
        var array = new PooledArray<TValue>(dictionary.Count);
        var span = array.Span;
        var index = 0;
        foreach (var pair in dictionary)
        {
            if (pair.Value != null)
                span[index++] = pair.Value;
        }

        return new PooledReadOnlyList<TValue>(array, index);
    }
}
