namespace VelvoTix.Collections;

public static partial class CollectionSlimExtensions
{
    /// <summary>
    /// Puts key in a free slot (or a new one, growing the arrays through strategy when full) and
    /// links it at the head of its bucket's chain. Bucket values are slot indexes plus one; Next is
    /// a zero-based index where -1 ends a chain, and a freed slot holds -3 - the next free slot.
    /// </summary>
    private static int AddKey<TKey, TValue>(DictionarySlimStrategyBase<TKey, TValue> strategy, TKey key, scoped ref DictionarySlimEntry<TKey, TValue>[]? entries,
        scoped ref int[]? buckets, scoped ref int count, scoped ref int freeList, scoped ref int bucket, IEqualityComparer<TKey>? comparer) where TKey : notnull
    {
        int index;
        if (freeList != -1)
        {
            index = freeList;
            freeList = -3 - entries![freeList].Next;
            entries[index].Key = key;
            entries[index].Value = default!;
            entries[index].Next = bucket - 1;
            bucket = index + 1;
            count++;
            return index;
        }

        // The shared one-slot arrays of an empty dictionary are never written, so the first add
        // grows them too.
        if (count == entries!.Length || entries.Length == 1)
        {
            strategy.Resize(ref entries!, ref buckets, count, comparer);
            var hashCode = comparer is null ? key.GetHashCode() : comparer.GetHashCode(key);
            bucket = ref buckets![(uint)hashCode % (uint)entries.Length];
        }

        index = count;
        entries[index].Key = key;
        entries[index].Value = default!;
        entries[index].Next = bucket - 1;
        bucket = index + 1;
        count++;
        return index;
    }

    /// <summary>
    /// A read-only list of the items: with dispose, the list's storage is handed over; otherwise
    /// the items are copied and the list stays the caller's.
    /// </summary>
    [JetBrains.Annotations.MustDisposeResource]
    public static PooledReadOnlyList<T> ToPooledReadOnlyList<T>(this PooledItemOrList<T> itemOrList, bool dispose) =>
        dispose ? itemOrList.AsPooledReadOnlyList() : itemOrList.ToPooledReadOnlyList();

    /// <summary>
    /// Gives rented storage back; a list holding one inline item has none.
    /// </summary>
    public static void DisposeIfPooled<T>(this PooledItemOrList<T> itemOrList)
    {
        if (itemOrList._list.IsInitialized)
            itemOrList.Dispose();
    }

    /// <summary>
    /// Adds a key that is not in the dictionary yet.
    /// </summary>
    public static void Add<TKey, TValue>(this ref PooledDictionarySlim<TKey, TValue> dictionary, TKey key, TValue value) where TKey : notnull
    {
        ref var slot = ref dictionary.GetOrAddValueRef(key, out var exists);
        if (exists)
            throw new ArgumentException($"The key {key} is already in the dictionary.", nameof(key));
        slot = value;
    }

    /// <summary>
    /// A read-only dictionary of the items: with dispose, the dictionary's storage is handed over;
    /// otherwise the items are copied.
    /// </summary>
    [JetBrains.Annotations.MustDisposeResource]
    public static PooledReadOnlyDictionarySlim<TKey, TValue> ToPooledReadOnlyDictionary<TKey, TValue>(this PooledDictionarySlim<TKey, TValue> dictionary, bool dispose)
        where TKey : notnull =>
        dispose ? new PooledReadOnlyDictionarySlim<TKey, TValue>(dictionary) : ToPooledDictionarySlim(dictionary.GetEnumerator(), dictionary.Count, dictionary.Comparer);

    extension<TKey, TValue>(PooledDictionarySlim<TKey, TValue> dictionary) where TKey : notnull
    {
        public bool IsPooled => dictionary._version > 0;
    }

    extension<TKey, TValue>(PooledReadOnlyDictionarySlim<TKey, TValue>) where TKey : notnull
    {
        public static PooledReadOnlyDictionarySlim<TKey, TValue> Empty => default;
    }

    /// <summary>
    /// Adds the items of value to target when both are lists; the answers of the components of a
    /// request asked of all of them are joined this way.
    /// </summary>
    public static void Combine<T>(this T target, T value)
    {
        if (target is System.Collections.IList list && value is System.Collections.IEnumerable items && !ReferenceEquals(target, value))
        {
            foreach (var item in items)
                list.Add(item);
        }
    }

    public static ValueTask<bool> MoveNextAsync<T>(this IAsyncEnumerator<T> enumerator, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        return enumerator.MoveNextAsync();
    }

    /// <summary>
    /// Disposes the tokens that ActionToken.WriteTo put in the list, then the list.
    /// </summary>
    public static void DisposeActionTokens(this PooledListSlim<object> tokens)
    {
        try
        {
            VelvoTix.Common.ActionToken.DisposeAll(tokens.ToArray());
        }
        finally
        {
            tokens.Dispose();
        }
    }
}
