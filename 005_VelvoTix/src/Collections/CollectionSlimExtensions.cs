/*
 * Supplies the shared algorithms behind the slim collection types. One part is extension methods
 * that convert between item-or-list wrappers, pooled arrays and read-only lists. The other part is
 * static helpers that work on raw arrays passed by ref together with their count and version. The
 * hash helpers walk bucket chains over an entries array, and the list helpers grow, shift and
 * clear a backing array; callers pass their own fields by ref so growth replaces them in place.
 * The version int doubles as a bit field: its first ushort carries flags and its second counts
 * nested batch updates. While a batch is open, growth rents pooled arrays, and the outermost
 * EndBatchUpdate copies any rented contents back into a plain array, so every BeginBatchUpdate
 * needs a matching EndBatchUpdate.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using JetBrains.Annotations;
using NotNull = System.Diagnostics.CodeAnalysis.NotNullAttribute;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

public static partial class CollectionSlimExtensions
{
    /// <summary>
    /// Flag bits kept in the first ushort of a version int: 1 marks an open batch update and 2
    /// marks that the current backing array was rented. PooledStateFlags combines bits 1, 2 and 4,
    /// and the InsertRange and Reset paths skip opening their own batch only when all three are
    /// already set.
    /// </summary>
    private const ushort BatchUpdateFlag = 1;
    private const ushort ArrayPooledFlag = 2;
    private const ushort PooledStateFlags = 7;
    /// <summary>
    /// Indexes into the version int viewed as two ushorts: slot 0 holds the flag bits and slot 1
    /// holds the nesting depth of batch updates.
    /// </summary>
    private const int VersionFlagsIndex = 0;
    private const int VersionBatchIndex = 1;
    /// <summary>
    /// Smallest capacity EnsureCapacity allocates, so the first add of a single item already gets
    /// room for two.
    /// </summary>
    private const int MinCapacity = 2;
    /// <summary>
    /// Bits of PooledReadOnlyList._flags. When either is set, _list holds array storage that can be
    /// rewrapped directly as a PooledArray using _size and _version.
    /// </summary>
    private const byte ReadOnlyListArrayPooledFlag = 4;
    private const byte ReadOnlyListToArrayFlag = 32;

    internal static int PooledState = 7;

    public static KeyValuePair<TKey, TValue> ToKeyValuePair<TKey, TValue>(this DictionarySlimEntry<TKey, TValue> entry) =>
        new(entry.Key, entry.Value);

    /// <summary>
    /// Hands over the already pooled dictionary when there is one, so disposing the result releases
    /// it. Otherwise the plain dictionary is copied into a newly pooled one.
    /// </summary>
    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static PooledDictionarySlim<TKey, TValue> AsPooledDictionary<TKey, TValue>(this PooledReadOnlyDictionarySlim<TKey, TValue> dictionary)
        where TKey : notnull =>
        dictionary.IsPooled ? dictionary.PooledDictionarySlim : dictionary.Dictionary.ToPooled();
    
    /// <summary>
    /// Fetches the entries and buckets through Get with _version and runs the shared lookup. A miss
    /// yields a null ref, so callers must test with Unsafe.IsNullRef before reading or writing
    /// through the result.
    /// </summary>
    public static ref TValue GetValueRefOrNullRef<TKey, TValue>(this PooledDictionarySlim<TKey, TValue> dictionary, TKey key) where TKey : notnull =>
        ref GetValueRefOrNullRef(key, dictionary._entries.Get<DictionarySlimEntry<TKey, TValue>>(dictionary._version), dictionary._bucketsRaw.Get<int>(dictionary._version),
            dictionary._count, dictionary.Comparer);

    /// <summary>
    /// Returns the caller's defaultValue, not default(TValue), when the key is absent, which is why
    /// the result is annotated non-null whenever defaultValue is non-null.
    /// </summary>
    [return: NotNullIfNotNull(nameof(defaultValue))]
    public static TValue? GetValueOrDefault<TKey, TValue>(this DictionarySlim<TKey, TValue> dictionary, TKey key, TValue? defaultValue = default) where TKey : notnull =>
        GetValueOrDefault(key, defaultValue, dictionary._entries, dictionary._bucketsRaw, dictionary._count, dictionary.Comparer);

    public static ref TValue GetValueRefOrNullRef<TKey, TValue>(this DictionarySlim<TKey, TValue> dictionary, TKey key) where TKey : notnull =>
        ref GetValueRefOrNullRef(key, dictionary._entries, dictionary._bucketsRaw, dictionary._count, dictionary.Comparer);

    /// <summary>
    /// Copies every entry into a new pooled dictionary presized to the current count and using the
    /// same comparer; the caller must dispose the result.
    /// </summary>
    [MustDisposeResource]
    public static PooledDictionarySlim<TKey, TValue> ToPooled<TKey, TValue>(this DictionarySlim<TKey, TValue> dictionary) where TKey : notnull =>
        ToPooledDictionarySlim(dictionary.GetEnumerator(), dictionary._count, dictionary.Comparer);

    /// <summary>
    /// BinarySearch returns the index on a hit and the bitwise complement of the insertion point on
    /// a miss, which is always negative.
    /// </summary>
    public static bool ContainsKey<TKey, TValue>(this SortedListSlim<TKey, TValue> list, TKey key) where TKey : IComparable<TKey> =>
        list.BinarySearch(key) > -1;

    /// <summary>
    /// Reads the value straight from the backing array of Values at the index found by binary
    /// search; a negative index means the key is absent.
    /// </summary>
    public static bool TryGetValue<TKey, TValue>(this SortedListSlim<TKey, TValue> list, TKey key, [MaybeNullWhen(false)] out TValue value) where TKey : IComparable<TKey>
    {
        var index = list.BinarySearch(key);
        if (index < 0)
        {
            value = default;
            return false;
        }

        value = list.Values._items![index].Value;
        return true;
    }

    /// <summary>
    /// Only one output carries data. An initialized list means the wrapper is in list mode, and
    /// item is then empty. Otherwise item carries the single value, with HasItem telling whether it
    /// exists, and list is default.
    /// </summary>
    public static void Deconstruct<T>(this PooledItemOrList<T> itemOrList, out Optional<T> item, out PooledListSlim<T> list)
    {
        if (itemOrList._list.IsInitialized)
        {
            item = default;
            list = itemOrList._list;
        }
        else
        {
            item = new Optional<T>(itemOrList._item, itemOrList.HasItem);
            list = default;
        }
    }
    
    /// <summary>
    /// Picks the cheapest enumerator for the current mode: the list's own, a single-item
    /// enumerator, or a shared empty one.
    /// </summary>
    [MustDisposeResource]
    public static IEnumerator<T> GetEnumeratorRef<T>(this PooledItemOrList<T> itemOrList)
    {
        if (itemOrList._list.IsInitialized)
            return itemOrList._list.GetEnumeratorRef();
        if (itemOrList.HasItem)
            return Default.SingleItemEnumerator(itemOrList._item!);
        return Default.Enumerator<T>();
    }

    /// <summary>
    /// In single-item mode, the item, or nothing when HasItem is false, is wrapped in a temporary
    /// PooledReadOnlyList so the same ToPooledArray logic builds the array.
    /// </summary>
    [MustDisposeResource]
    public static PooledArray<T> ToPooledArray<T>(this PooledItemOrList<T> itemOrList)
    {
        if (itemOrList._list.IsInitialized)
            return itemOrList._list.ToPooledArray();
        return new PooledReadOnlyList<T>(itemOrList._item, itemOrList.HasItem).ToPooledArray();
    }
    
    /// <summary>
    /// Marked as taking over disposal of the wrapper: after this call the returned list, not the
    /// wrapper, is the thing to dispose.
    /// </summary>
    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static PooledReadOnlyList<T> AsPooledReadOnlyList<T>(this PooledItemOrList<T> itemOrList)
    {
        if (itemOrList._list.IsInitialized)
            return itemOrList._list.AsPooledReadOnlyList();
        return new PooledReadOnlyList<T>(itemOrList._item, itemOrList.HasItem);
    }

    [MustDisposeResource]
    public static PooledReadOnlyList<T> ToPooledReadOnlyList<T>(this PooledItemOrList<T> itemOrList)
    {
        if (itemOrList._list.IsInitialized)
            return itemOrList._list.ToPooledReadOnlyList();
        return new PooledReadOnlyList<T>(itemOrList._item, itemOrList.HasItem);
    }

    /// <summary>
    /// FromItem receives HasItem, so an empty wrapper yields an empty result rather than one
    /// holding a default item.
    /// </summary>
    public static ItemOrArray<T> ToItemOrArray<T>(this PooledItemOrList<T> itemOrList)
    {
        if (itemOrList._list.IsInitialized)
            return itemOrList._list.ToItemOrArray();
        return ItemOrArray.FromItem(itemOrList._item, itemOrList.HasItem);
    }

    public static T[] ToArray<T>(this PooledItemOrList<T> itemOrList) => itemOrList.ReadOnlySpan.ToArray();
    
    /// <summary>
    /// Zero or one element is already in order, so only larger counts reach _list.Sort.
    /// </summary>
    public static void Sort<T>(this PooledItemOrList<T> itemOrList, Comparison<T> comparison)
    {
        if (itemOrList.Count > 1)
            itemOrList._list.Sort(comparison);
    }

    public static void Move<T>(this ListSlim<T> list, int oldIndex, int newIndex) 
        => list.Span.Move(oldIndex, newIndex);

    /// <summary>
    /// Appends to builder the index of the first match when first is true, or of every match
    /// otherwise. A value that cannot be a T appends nothing.
    /// </summary>
    public static void FindAllIndexOf<T>(this ListSlim<T> list, object value, bool first, ref ValueSpanBuilder<int> builder) =>
        FindAllIndexOf(value, first, list._items, list._count, ref builder);
    
    /// <summary>
    /// Copies only the first _count slots; the rest of the backing array is spare capacity.
    /// </summary>
    [MustDisposeResource]
    public static PooledReadOnlyList<T> ToPooledReadOnlyList<T>(this ListSlim<T> list) => new ReadOnlySpan<T>(list._items, 0, list._count).ToPooledReadOnlyList();
    
    /// <summary>
    /// An empty list gets the shared empty enumerator, so no segment enumerator is built over a
    /// backing array that may be null.
    /// </summary>
    [MustDisposeResource]
    public static IEnumerator<T> GetEnumeratorRef<T>(this ListSlim<T> list)
    {
        if (list._count == 0)
            return Default.Enumerator<T>();
        
        return new ArraySegmentEnumeratorRef<T>(list._items!, 0, list._count);
    }

    /// <summary>
    /// Enumerates only the first Count slots of the backing array, which may be longer than Count.
    /// </summary>
    public static ArraySegmentEnumeratorRef<T> GetEnumeratorRef<T>(this PooledArray<T> array) => 
        new(array._arrayRef!, 0, array.Count, array._version);

    public static T[] ToArray<T>(this PooledArray<T> array) => array.ReadOnlySpan.ToArray();
    
    /// <summary>
    /// A non-pooled array whose length equals Count is reused as it is. Rented arrays, and arrays
    /// longer than Count, go through FromSpan over the live elements, so any extra tail is left
    /// out.
    /// </summary>
    public static ItemOrArray<T> ToItemOrArray<T>(this PooledArray<T> array)
    {
        if (!array.IsPooled)
        {
            var items = array.Array;
            if (array.Count == items.Length)
                return (ItemOrArray<T>) items;
        }

        return ItemOrArray.FromSpan(array.ReadOnlySpan);
    }

    /// <summary>
    /// When pooled, the list is built over the same storage with Count and _version, so the storage
    /// now belongs to the list. Otherwise the list is built from the span of live elements.
    /// </summary>
    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static PooledListSlim<T> AsPooledList<T>(this PooledArray<T> array)
    {
        if (array.IsPooled)
            return new PooledListSlim<T>(Unsafe.As<PooledArrayStorage>(array._arrayRef!), array.Count, array._version);
        return new PooledListSlim<T>(array.ReadOnlySpan);
    }
    
    /// <summary>
    /// Span-backed lists are copied into a new pooled array. Otherwise the single item or the
    /// IReadOnlyCollection in _list is wrapped and handed to the PooledArray constructor.
    /// </summary>
    [MustDisposeResource] 
    public static PooledArray<T> ToPooledArray<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        if (readOnlyList.TryGetSpan(out var span))
            return span.ToPooledArray();

        return new PooledArray<T>(new ItemOrIReadOnlyCollection<T>(readOnlyList._item, Unsafe.As<IReadOnlyCollection<T>>(readOnlyList._list!), readOnlyList._size));
    }

    /// <summary>
    /// Checks run from cheapest to costliest. Empty gives default, and array-backed storage reuses
    /// PooledArray.ToItemOrArray. Any span source is converted by FromSpan, and a single item is
    /// returned through the implicit item conversion. Only a general collection is copied with
    /// ToArray.
    /// </summary>
    public static ItemOrArray<T> ToItemOrArray<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        if (readOnlyList.Count == 0)
            return default;

        if (readOnlyList._flags.HasFlag(ReadOnlyListArrayPooledFlag) ||
            readOnlyList._flags.HasFlag(ReadOnlyListToArrayFlag))
            return new PooledArray<T>(readOnlyList._list, readOnlyList._size, readOnlyList._version).ToItemOrArray();
        if (readOnlyList.TryGetSpan(out var span))
            return ItemOrArray.FromSpan<T>(span);
        if (readOnlyList.Count == 1)
            return readOnlyList[0];
        return Unsafe.As<IReadOnlyCollection<T>>(readOnlyList._list!).ToArray();
    }

    /// <summary>
    /// A span is copied directly; otherwise _list is treated as an IReadOnlyCollection and copied
    /// from it.
    /// </summary>
    public static T[] ToArray<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        if (readOnlyList.TryGetSpan(out var span))
            return span.ToArray();
        return Unsafe.As<IReadOnlyCollection<T>>(readOnlyList._list!).ToArray();
    }

    /// <summary>
    /// Same routing as ToArray, applying selector to each element while copying.
    /// </summary>
    public static TResult[] ToArray<T, TResult>(this PooledReadOnlyList<T> readOnlyList, Func<T, TResult> selector)
    {
        if (readOnlyList.TryGetSpan(out var span))
            return span.ToArray(selector);
        return Unsafe.As<IReadOnlyCollection<T>>(readOnlyList._list!).ToArray(selector);
    }

    /// <summary>
    /// The finally disposes the list even when conversion throws, so the list must not be used
    /// after this call.
    /// </summary>
    [HandlesResourceDisposal]
    public static ItemOrArray<T> ToItemOrArrayDispose<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        try
        {
            return readOnlyList.ToItemOrArray();
        }
        finally
        {
            readOnlyList.Dispose();
        }
    }

    /// <summary>
    /// Copies first, then disposes the list in finally whether or not the copy succeeded.
    /// </summary>
    [HandlesResourceDisposal]
    public static T[] ToArrayDispose<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        try
        {
            return readOnlyList.ToArray();
        }
        finally
        {
            readOnlyList.Dispose();
        }
    }

    /// <summary>
    /// With ReadOnlyListArrayPooledFlag set, the rented storage is rewrapped as a PooledArray
    /// without copying. Any other shape goes through ToPooledArray.
    /// </summary>
    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static PooledArray<T> AsPooledArray<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        if (readOnlyList._flags.HasFlag(ReadOnlyListArrayPooledFlag))
            return new PooledArray<T>(readOnlyList._list, readOnlyList._size, readOnlyList._version);
        return readOnlyList.ToPooledArray();
    }

    /// <summary>
    /// An empty list yields a wrapper built with 0. Otherwise the storage from AsPooledArray
    /// becomes the backing of a PooledListSlim inside the wrapper, keeping Count and _version.
    /// </summary>
    [MustDisposeResource]
    [HandlesResourceDisposal]
    public static PooledItemOrList<T> AsPooledItemOrList<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        if (readOnlyList.Count == 0)
            return new PooledItemOrList<T>(0);
        var array = readOnlyList.AsPooledArray();
        return new PooledItemOrList<T>(new PooledListSlim<T>(array.Storage!, array.Count, array._version));
    }

    [HandlesResourceDisposal]
    public static PooledReadOnlyListDisposableEnumerator<T> GetDisposableEnumerator<T>(this PooledReadOnlyList<T> readOnlyList) => new(readOnlyList.GetEnumerator());

    /// <summary>
    /// Array-backed storage is enumerated as a PooledArray of _size elements; anything else as an
    /// item-or-collection over _item and _list.
    /// </summary>
    [MustDisposeResource]
    public static IEnumerator<T> GetEnumeratorRef<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        if (readOnlyList._flags.HasFlag(ReadOnlyListToArrayFlag) || readOnlyList._flags.HasFlag(ReadOnlyListArrayPooledFlag))
            return new PooledArray<T>(readOnlyList._list, readOnlyList._size, readOnlyList._version).GetEnumeratorRef();
        return new ItemOrIReadOnlyCollection<T>(readOnlyList._item, Unsafe.As<IReadOnlyCollection<T>>(readOnlyList._list!), readOnlyList._size).GetEnumeratorRef();
    }

    /// <summary>
    /// Produces at most one non-default output. A non-rented array lands in list and array is reset
    /// to default. Rented storage lands in array with list default. Item or collection storage
    /// lands in list.
    /// </summary>
    public static void Deconstruct<T>(this PooledReadOnlyList<T> readOnlyList, out ItemOrIReadOnlyList<T> list, out PooledArray<T> array)
    {
        if (readOnlyList._flags.HasFlag(ReadOnlyListToArrayFlag) || readOnlyList._flags.HasFlag(ReadOnlyListArrayPooledFlag))
        {
            array = new PooledArray<T>(readOnlyList._list, readOnlyList._size, readOnlyList._version);
            if (!array.IsPooled)
            {
                list = array.Array;
                array = default;
            }
            else
                list = default;
        }
        else
        {
            array = default;
            list = new ItemOrIReadOnlyList<T>(readOnlyList._item, Unsafe.As<IReadOnlyList<T>>(readOnlyList._list!), readOnlyList._size);
        }
    }
    
    /// <summary>
    /// A null _list means empty. A reference to the shared ItemOrArray&lt;T&gt;.ItemArray sentinel
    /// means a single element held in Item. Any other _list is returned as it is, not copied.
    /// </summary>
    public static IEnumerable<T> AsEnumerable<T>(this ItemOrIReadOnlyList<T> itemOrList)
    {
        if (itemOrList._list is null)
            return Array.Empty<T>();
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return new SingleItemReadOnlyList<T>(itemOrList.Item!);
        return itemOrList._list;
    }

    /// <summary>
    /// Same three cases as AsEnumerable; the single item is wrapped in a one-element read-only
    /// list.
    /// </summary>
    public static IReadOnlyList<T> AsList<T>(this ItemOrIReadOnlyList<T> itemOrList)
    {
        if (itemOrList._list is null)
            return Array.Empty<T>();
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return new SingleItemReadOnlyList<T>(itemOrList.Item!);
        return itemOrList._list;
    }
    
    /// <summary>
    /// The single item is placed in a new one-element array, and a real list is copied with
    /// ToArray.
    /// </summary>
    public static T[] ToArray<T>(this ItemOrIReadOnlyList<T> itemOrList)
    {
        if (itemOrList._list is null)
            return Array.Empty<T>();
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return new T[] {itemOrList.Item!};
        return itemOrList._list.ToArray();
    }

    /// <summary>
    /// Falls through to the list's own enumerator only when the wrapper is neither empty nor the
    /// single-item sentinel.
    /// </summary>
    [MustDisposeResource]
    public static IEnumerator<T> GetEnumeratorRef<T>(this ItemOrIReadOnlyList<T> itemOrList)
    {
        if (itemOrList._list is null)
            return Default.Enumerator<T>();
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return Default.SingleItemEnumerator(itemOrList.Item!);
        return itemOrList._list.GetEnumerator();
    }

    public static IEnumerable<T> AsEnumerable<T>(this ItemOrIReadOnlyCollection<T> itemOrList)
    {
        if (itemOrList._list is null)
            return Array.Empty<T>();
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return new SingleItemReadOnlyList<T>(itemOrList.Item!);
        return itemOrList._list;
    }

    public static IReadOnlyCollection<T> AsList<T>(this ItemOrIReadOnlyCollection<T> itemOrList)
    {
        if (itemOrList._list is null)
            return Array.Empty<T>();
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return new SingleItemReadOnlyList<T>(itemOrList.Item!);
        return itemOrList._list;
    }

    [MustDisposeResource]
    public static IEnumerator<T> GetEnumeratorRef<T>(this ItemOrIReadOnlyCollection<T> itemOrList)
    {
        if (itemOrList._list is null)
            return Default.Enumerator<T>();
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return Default.SingleItemEnumerator(itemOrList.Item!);
        return itemOrList._list.GetEnumerator();
    }
    
    /// <summary>
    /// Returns 1 for the single-item sentinel, the count reported by TryGetCount for the stored
    /// sequence when it can give one, and null otherwise.
    /// </summary>
    public static int? TryGetCount<T>(this ItemOrIEnumerable<T> itemOrList)
    {
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return 1;
        if (itemOrList._list.TryGetCount(out var count))
            return count;
        return null;
    }

    /// <summary>
    /// Falls back to defaultValue whenever TryGetCount gives null.
    /// </summary>
    public static int TryGetCountOrDefault<T>(this ItemOrIEnumerable<T> itemOrList, int defaultValue) => itemOrList.TryGetCount().GetValueOrDefault(defaultValue);

    [MustDisposeResource]
    public static IEnumerator<T> GetEnumeratorRef<T>(this ItemOrIEnumerable<T> itemOrList)
    {
        if (itemOrList._list is null)
            return Default.Enumerator<T>();
        if (ReferenceEquals(itemOrList._list, ItemOrArray<T>.ItemArray))
            return Default.SingleItemEnumerator(itemOrList.Item!);
        return itemOrList._list.GetEnumerator();
    }

    public static IEnumerable<T> AsEnumerable<T>(this ItemOrArray<T> itemOrArray)
    {
        if (itemOrArray._list is null)
            return Array.Empty<T>();
        if (ReferenceEquals(itemOrArray._list, ItemOrArray<T>.ItemArray))
            return new SingleItemReadOnlyList<T>(itemOrArray.Item!);
        return itemOrArray._list;
    }

    /// <summary>
    /// Returns the stored array itself when there is one, so writes through the result change the
    /// wrapper. The single item is copied into a new array.
    /// </summary>
    public static T[] AsList<T>(this ItemOrArray<T> itemOrArray)
    {
        if (itemOrArray._list is null)
            return Array.Empty<T>();
        if (ReferenceEquals(itemOrArray._list, ItemOrArray<T>.ItemArray))
            return new T[] { itemOrArray.Item! };
        return itemOrArray._list;
    }

    public static T[] ToArray<T>(this ItemOrArray<T> itemOrArray) => itemOrArray.ReadOnlySpan.ToArray();

    /// <summary>
    /// Enumerates all _list.Length slots of the stored array.
    /// </summary>
    [MustDisposeResource]
    public static IEnumerator<T> GetEnumeratorRef<T>(this ItemOrArray<T> itemOrArray)
    {
        if (itemOrArray._list is null)
            return Default.Enumerator<T>();
        if (ReferenceEquals(itemOrArray._list, ItemOrArray<T>.ItemArray))
            return Default.SingleItemEnumerator(itemOrArray.Item!);
        return new ArraySegmentEnumeratorRef<T>(itemOrArray._list, 0, itemOrArray._list.Length);
    }

    /// <summary>
    /// With an array present, the write goes into it in place. Otherwise an index below Count
    /// replaces the wrapper, through the ref parameter, with a new single-item one. Any other index
    /// throws; for example, Count 0 makes index 0 throw.
    /// </summary>
    public static void SetAt<T>(this scoped ref ItemOrArray<T> itemOrArray, int index, T item)
    {
        if (itemOrArray.List is not null)
            itemOrArray.List[index] = item;
        else if ((uint) index < itemOrArray.Count)
            itemOrArray = new ItemOrArray<T>(item);
        else
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));
    }

    public static PooledReadOnlyList<T> AsPooledReadOnlyList<T>(this ItemOrIReadOnlyList<T> itemOrList) => new(itemOrList);

    /// <summary>
    /// Returns the item if set, otherwise the list, which is null when empty, so callers can keep
    /// either shape in one object field.
    /// </summary>
    public static object? GetRawValue<T>(this ItemOrIReadOnlyList<T> itemOrList) where T : class => itemOrList.Item ?? (object?) itemOrList.List;

    public static object? GetRawValue<T>(this ItemOrArray<T> itemOrArray) where T : class => itemOrArray.Item ?? (object?) itemOrArray.List;

    /// <summary>
    /// Collapses the list form. A null list gives _item, more than one element gives the list
    /// itself, zero gives null, and exactly one gives that element. The raw value thus has the same
    /// shape whichever storage held it.
    /// </summary>
    public static object? GetRawValue<T>(this ItemOrList<T> itemOrList) where T : class =>
        itemOrList._list is null ? itemOrList._item : itemOrList._list.Count > 1 ? itemOrList._list : itemOrList._list.Count == 0 ? null : itemOrList._list[0];

    /// <summary>
    /// Since T is a reference type deriving from TTo, T[] can be used as TTo[] through array
    /// covariance. The single-item sentinel of T must be swapped for that of TTo, or the new
    /// wrapper would treat the old sentinel as a real array.
    /// </summary>
    public static ItemOrArray<TTo> As<T, TTo>(this ItemOrArray<T> itemOrArray) where T : class, TTo =>
        ReferenceEquals(itemOrArray._list, ItemOrArray<T>.ItemArray)
            ? new ItemOrArray<TTo>(itemOrArray.Item!, ItemOrArray<TTo>.ItemArray)
            : new ItemOrArray<TTo>(itemOrArray.Item!, itemOrArray._list);

    /// <summary>
    /// Returns on the first successful MoveNext, so at most one element is read; the using disposes
    /// the enumerator either way.
    /// </summary>
    public static T? FirstOrDefault<T>(this ItemOrIEnumerable<T> itemOrList)
    {
        using var enumerator = itemOrList.GetEnumerator();
        while (enumerator.MoveNext())
            return enumerator.Current;
        return default;
    }

    public static T? FirstOrDefault<T>(this ItemOrIReadOnlyCollection<T> itemOrList)
    {
        using var enumerator = itemOrList.GetEnumerator();
        while (enumerator.MoveNext())
            return enumerator.Current;
        return default;
    }

    public static T? FirstOrDefault<T>(this ItemOrIReadOnlyList<T> itemOrList) => itemOrList.Count > 0 ? itemOrList[0] : default;

    public static T? FirstOrDefault<T>(this ItemOrArray<T> itemOrArray) => itemOrArray.Count > 0 ? itemOrArray[0] : default;

    public static T? FirstOrDefault<T>(this PooledReadOnlyList<T> readOnlyList) => readOnlyList.Count > 0 ? readOnlyList[0] : default;

    /// <summary>
    /// Defers to ICollection.Contains when the stored list supports it; otherwise compares each
    /// element with the default equality comparer.
    /// </summary>
    public static bool Contains<T>(this ItemOrIReadOnlyList<T> itemOrList, T item)
    {
        if (itemOrList.List is ICollection<T> collection)
            return collection.Contains(item);

        var equalityComparer = EqualityComparer<T>.Default;
        using var enumerator = itemOrList.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var i = enumerator.Current;
            if (equalityComparer.Equals(i, item))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Array.IndexOf searches a stored array. Without one, the span holds the single item or
    /// nothing.
    /// </summary>
    public static bool Contains<T>(this ItemOrArray<T> itemOrArray, T item)
    {
        if (itemOrArray.List is not null)
            return Array.IndexOf(itemOrArray.List, item) >= 0;

        var equalityComparer = EqualityComparer<T>.Default;
        var span = itemOrArray.ReadOnlySpan;
        for (var index = 0; index < span.Length; index++)
        {
            var i = span[index];
            if (equalityComparer.Equals(i, item))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Linear scan with the default comparer; the using disposes the enumerator even when it
    /// returns early.
    /// </summary>
    public static bool Contains<T>(this PooledReadOnlyList<T> readOnlyList, T item)
    {
        var equalityComparer = EqualityComparer<T>.Default;
        using var enumerator = readOnlyList.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var i = enumerator.Current;
            if (equalityComparer.Equals(i, item))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Applies the supplied comparer to every element, including those of a stored array.
    /// </summary>
    public static bool Contains<T>(this ItemOrArray<T> itemOrArray, T item, IEqualityComparer<T> comparer)
    {
        var span = itemOrArray.ReadOnlySpan;
        for (var index = 0; index < span.Length; index++)
        {
            var i = span[index];
            if (comparer.Equals(i, item))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Uses ICollection.CopyTo when available. Otherwise it writes element by element from
    /// arrayIndex, so the array needs room for every element from that position.
    /// </summary>
    public static void CopyTo<T>(this ItemOrIReadOnlyCollection<T> itemOrList, T[] array, int arrayIndex)
    {
        if (itemOrList.List is ICollection<T> collection)
        {
            collection.CopyTo(array, arrayIndex);
            return;
        }

        foreach (T i in itemOrList)
            array[arrayIndex++] = i;
    }

    /// <summary>
    /// Returns the first entry in enumeration order, or defaultValue when the dictionary is empty.
    /// </summary>
    public static KeyValuePair<TKey, TValue> FirstOrDefault<TKey, TValue>(this PooledReadOnlyDictionarySlim<TKey, TValue> dictionary, KeyValuePair<TKey, TValue> defaultValue = default)
        where TKey : notnull =>
        FirstOrDefault(dictionary.GetEnumerator(), defaultValue);

    public static KeyValuePair<TKey, TValue> FirstOrDefault<TKey, TValue>(this PooledDictionarySlim<TKey, TValue> dictionary, KeyValuePair<TKey, TValue> defaultValue = default)
        where TKey : notnull =>
        FirstOrDefault(dictionary.GetEnumerator(), defaultValue);

    /// <summary>
    /// Looks up a string-keyed dictionary by a character span without creating a string. The
    /// comparer, or the default one, must implement IAlternateEqualityComparer for
    /// ReadOnlySpan&lt;char&gt;, or the cast in GetIndexAlternate throws.
    /// </summary>
    public static bool TryGetValueAlternate<TValue>(this DictionarySlim<string, TValue> dictionary, ReadOnlySpan<char> key, [MaybeNullWhen(false)] out TValue value) =>
        TryGetValueAlternate<ReadOnlySpan<char>, string, TValue>(key, dictionary._entries, dictionary._bucketsRaw, dictionary._count, dictionary.Comparer, out value);

    /// <summary>
    /// Finds or adds the span key and returns a ref to its value slot; a string is created from the
    /// span only when the key is added. The ref points into _entries, so it goes stale after any
    /// later call that may replace that array.
    /// </summary>
    public static ref TValue GetOrAddValueRefAlternate<TValue>(this scoped ref DictionarySlim<string, TValue> dictionary, ReadOnlySpan<char> key)
    {
        var index = GetOrAddAlternate<ReadOnlySpan<char>, string, TValue>(DictionarySlimStrategy<string, TValue>.Instance, key, ref dictionary._entries, ref dictionary._bucketsRaw,
            ref dictionary._count, ref dictionary._freeList, dictionary.Comparer, out _);
        return ref dictionary._entries[index].Value!;
    }

    /// <summary>
    /// Like GetOrAddValueRefAlternate, but returns the whole entry and reports through exists
    /// whether the key was already present.
    /// </summary>
    public static ref DictionarySlimEntry<string, TValue> GetOrAddEntryRefAlternate<TValue>(this scoped ref DictionarySlim<string, TValue> dictionary, ReadOnlySpan<char> key, out bool exists)
    {
        var index = GetOrAddAlternate<ReadOnlySpan<char>, string, TValue>(DictionarySlimStrategy<string, TValue>.Instance, key, ref dictionary._entries, ref dictionary._bucketsRaw,
            ref dictionary._count, ref dictionary._freeList, dictionary.Comparer, out exists);
        return ref dictionary._entries[index];
    }

    /// <summary>
    /// Presizes to count and assigns each pair through GetOrAddValueRef, so a repeated key keeps
    /// its last value.
    /// </summary>
    [MustDisposeResource]
    public static PooledDictionarySlim<TKey, TValue> ToPooledDictionarySlim<TKey, TValue>(DictionarySlimEnumerator<TKey, TValue> enumerator, int count, IEqualityComparer<TKey>? comparer) where TKey : notnull
    {
        var dictionary = new PooledDictionarySlim<TKey, TValue>(count, comparer);
        while (enumerator.MoveNext())
        {
            var item = enumerator.Current;
            dictionary.GetOrAddValueRef(item.Key) = item.Value;
        }

        return dictionary;
    }

    /// <summary>
    /// An empty dictionary returns the shared empty array and creates no iterator; otherwise keys
    /// are produced lazily from the enumerator.
    /// </summary>
    public static IEnumerable<TKey> KeysToEnumerable<TKey, TValue>(DictionarySlimEnumerator<TKey, TValue> enumerator, int count) where TKey : notnull
    {
        if (count == 0)
            return Array.Empty<TKey>();
        return KeysToEnumerableImpl(enumerator, count);
    }
    
    public static IEnumerable<TValue> ValuesToEnumerable<TKey, TValue>(DictionarySlimEnumerator<TKey, TValue> enumerator, int count) where TKey : notnull
    {
        if (count == 0)
            return Array.Empty<TValue>();
        return  ValuesToEnumerableImpl(enumerator, count);
    }

    /// <summary>
    /// The count check keeps an empty dictionary from reaching GetIndex, which dereferences entries
    /// and buckets without a null test.
    /// </summary>
    public static ref TValue GetValueRefOrNullRef<TKey, TValue>(TKey key, DictionarySlimEntry<TKey, TValue>[]? entries, int[]? buckets, int count, IEqualityComparer<TKey>? comparer) where TKey : notnull
    {
        if (count != 0)
        {
            var i = GetIndex(key, entries, buckets, comparer);
            if (i != -1)
                return ref entries![i].Value!;
        }

        return ref Unsafe.NullRef<TValue>();
    }

    [return: NotNullIfNotNull(nameof(defaultValue))]
    public static TValue? GetValueOrDefault<TKey, TValue>(TKey key, TValue? defaultValue, DictionarySlimEntry<TKey, TValue>[]? entries, int[]? buckets, int count, IEqualityComparer<TKey>? comparer)
        where TKey : notnull
    {
        if (count != 0)
        {
            var i = GetIndex(key, entries, buckets, comparer);
            if (i != -1)
                return entries![i].Value;
        }

        return defaultValue;
    }

    /// <summary>
    /// Copies the whole entry out on a hit; on a miss entry is default and the result is false.
    /// </summary>
    public static bool TryGetValue<TKey, TValue>(TKey key, DictionarySlimEntry<TKey, TValue>[]? entries, int[]? buckets, int count, IEqualityComparer<TKey>? comparer, out DictionarySlimEntry<TKey, TValue> entry)
        where TKey : notnull
    {
        if (count != 0)
        {
            var i = GetIndex(key, entries, buckets, comparer);
            if (i != -1)
            {
                entry = entries![i];
                return true;
            }
        }

        entry = default;
        return false;
    }
    
    /// <summary>
    /// Unlinks the key's entry from its bucket chain and pushes the freed slot onto the free list.
    /// Buckets store an entry index plus one, so 0 marks an empty bucket and bucket - 1 yields -1,
    /// which ends the walk.
    /// </summary>
    public static bool Remove<TKey, TValue>(TKey key, DictionarySlimEntry<TKey, TValue>[]? entries, int[]? buckets, scoped ref int count, scoped ref int freeList, IEqualityComparer<TKey>? comparer, out DictionarySlimEntry<TKey, TValue> entry) where TKey : notnull
    {
        if (count != 0)
        {
            // The hash is cast to uint so a negative hash still gives a non-negative remainder;
            // buckets are indexed modulo entries.Length.
            ref var bucket = ref buckets![(uint) (comparer is null ? key.GetHashCode() : comparer.GetHashCode(key)) % entries!.Length];
            var i = bucket - 1;
            var lastIndex = -1;
            var collisionCount = 0;
            while (i != -1)
            {
                var e = entries[i];
                if (comparer is null ? EqualityComparer<TKey>.Default.Equals(key, e.Key) : comparer.Equals(key, e.Key))
                {
                    // Bypasses the removed entry. If it has a predecessor, that entry's Next is
                    // repointed. If it was the chain head, the bucket gets its successor plus one,
                    // which is 0 when it had none.
                    if (lastIndex != -1)
                        entries[lastIndex].Next = e.Next;
                    else
                        bucket = e.Next + 1;

                    entry = e;
                    entries[i] = default;
                    // Encodes the previous free-list head as -3 - freeList, which keeps every free
                    // slot's Next at -2 or below and apart from a real index. For example, an
                    // empty free list (-1) stores -2 and a head of 5 stores -8.
                    entries[i].Next = -3 - freeList;
                    freeList = i;
                    count--;
                    return true;
                }

                lastIndex = i;
                i = e.Next;
                // A chain with more links than the entries array has slots can only be a cycle, so
                // the walk throws instead of looping forever.
                if (collisionCount == entries.Length)
                    ExceptionManager.ThrowConcurrentOperationsNotSupported();
                collisionCount++;
            }
        }

        entry = default;
        return false;
    }

    /// <summary>
    /// Returns the index of the entry holding key, adding it through AddKey when absent; exists
    /// tells which case happened. The bucket is passed by ref so AddKey can update it, and entries
    /// and buckets by ref because AddKey may replace them.
    /// </summary>
    public static int GetOrAdd<TKey, TValue>(DictionarySlimStrategyBase<TKey, TValue> strategy, TKey key, scoped ref DictionarySlimEntry<TKey, TValue>[]? entries, scoped ref int[]? buckets,
        scoped ref int count, scoped ref int freeList, IEqualityComparer<TKey>? comparer, out bool exists) where TKey : notnull
    {
        var collisionCount = 0;
        ref var bucket = ref buckets![(uint) (comparer is null ? key.GetHashCode() : comparer.GetHashCode(key)) % entries!.Length];
        // The uint comparison ends the walk at -1 and at any other negative index.
        for (var i = bucket - 1; (uint) i < entries.Length; i = entries[i].Next)
        {
            if (comparer is null ? EqualityComparer<TKey>.Default.Equals(key, entries[i].Key) : comparer.Equals(key, entries[i].Key))
            {
                exists = true;
                return i;
            }
            
            if (collisionCount == entries.Length)
                ExceptionManager.ThrowConcurrentOperationsNotSupported();
            collisionCount++;
        }

        exists = false;
        return AddKey(strategy, key, ref entries, ref buckets, ref count, ref freeList, ref bucket, comparer);
    }

    /// <summary>
    /// Walks the bucket chain for key and returns the entry index or -1. Callers must first ensure
    /// count is nonzero, since entries and buckets are dereferenced unconditionally.
    /// </summary>
    public static int GetIndex<TKey, TValue>(TKey key, DictionarySlimEntry<TKey, TValue>[]? entries, int[]? buckets, IEqualityComparer<TKey>? comparer)
        where TKey : notnull
    {
        var collisionCount = 0;
        for (var i = buckets![(uint) (comparer is null ? key.GetHashCode() : comparer.GetHashCode(key)) % entries!.Length] - 1; (uint) i < entries.Length; i = entries[i].Next)
        {
            if (comparer is null ? EqualityComparer<TKey>.Default.Equals(key, entries[i].Key) : comparer.Equals(key, entries[i].Key))
                return i;
            if (collisionCount == entries.Length)
                ExceptionManager.ThrowConcurrentOperationsNotSupported();
            collisionCount++;
        }

        return -1;
    }

    /// <summary>
    /// Same walk as GetIndex, but uses an alternate-key comparer. The explicit cast throws
    /// InvalidCastException if the comparer, or the default one when it is null, does not implement
    /// IAlternateEqualityComparer for TAlternateKey.
    /// </summary>
    public static int GetIndexAlternate<TAlternateKey, TKey, TValue>(TAlternateKey key, DictionarySlimEntry<TKey, TValue>[]? entries, int[]? buckets, IEqualityComparer<TKey>? comparer)
        where TKey : notnull where TAlternateKey : allows ref struct
    {
        var alternateComparer = (IAlternateEqualityComparer<TAlternateKey, TKey>) (comparer ?? EqualityComparer<TKey>.Default);
        var collisionCount = 0;
        for (var i = buckets![(uint) alternateComparer.GetHashCode(key) % entries!.Length] - 1; (uint) i < entries.Length; i = entries[i].Next)
        {
            if (alternateComparer.Equals(key, entries[i].Key))
                return i;
            if (collisionCount == entries.Length)
                ExceptionManager.ThrowConcurrentOperationsNotSupported();
            collisionCount++;
        }

        return -1;
    }

    /// <summary>
    /// Same count guard and outputs as TryGetValue, looking the key up through GetIndexAlternate.
    /// </summary>
    public static bool TryGetValueAlternate<TAlternateKey, TKey, TValue>(TAlternateKey key, DictionarySlimEntry<TKey, TValue>[]? entries, int[]? buckets, int count, IEqualityComparer<TKey>? comparer, [MaybeNullWhen(false)] out TValue? value)
        where TKey : notnull where TAlternateKey : allows ref struct
    {
        if (count != 0)
        {
            var i = GetIndexAlternate(key, entries, buckets, comparer);
            if (i != -1)
            {
                value = entries![i].Value;
                return true;
            }
        }

        value = default;
        return false;
    }
    
    /// <summary>
    /// Same walk as GetOrAdd with the alternate comparer. On a miss, Create builds a real TKey from
    /// the alternate key, so that allocation happens only when inserting.
    /// </summary>
    public static int GetOrAddAlternate<TAlternateKey, TKey, TValue>(DictionarySlimStrategyBase<TKey, TValue> strategy, TAlternateKey key, scoped ref DictionarySlimEntry<TKey, TValue>[]? entries, scoped ref int[]? buckets,
        scoped ref int count, scoped ref int freeList, IEqualityComparer<TKey>? comparer, out bool exists) where TKey : notnull where TAlternateKey : allows ref struct
    {
        var alternateComparer = (IAlternateEqualityComparer<TAlternateKey, TKey>) (comparer ?? EqualityComparer<TKey>.Default);
        var collisionCount = 0;
        ref var bucket = ref buckets![(uint) alternateComparer.GetHashCode(key) % entries!.Length];
        for (var i = bucket - 1; (uint) i < entries.Length; i = entries[i].Next)
        {
            if (alternateComparer.Equals(key, entries[i].Key))
            {
                exists = true;
                return i;
            }

            if (collisionCount == entries.Length)
                ExceptionManager.ThrowConcurrentOperationsNotSupported();
            collisionCount++;
        }

        exists = false;
        return AddKey(strategy, alternateComparer.Create(key), ref entries, ref buckets, ref count, ref freeList, ref bucket, comparer);
    }

    /// <summary>
    /// Sorts count items from start. With fewer than two items there is nothing to do, and a null
    /// array is never touched then.
    /// </summary>
    public static void Sort<T>(int start, IComparer<T> comparer, T[]? items, int count)
    {
        if (count > 1)
            Array.Sort(items!, start, count, comparer);
    }

    /// <summary>
    /// Sorts only the first count slots, leaving spare capacity alone.
    /// </summary>
    public static void Sort<T>(Comparison<T> comparison, T[]? items, int count) => items.AsSpanUnsafe(count).Sort(comparison);

    /// <summary>
    /// Searches only the live range. An empty list returns -1 without touching items, which may
    /// then be null.
    /// </summary>
    public static int IndexOf<T>(T item, T[]? items, int count) => count == 0 ? -1 : Array.IndexOf(items!, item, 0, count);

    public static void FindAllIndexOf<T>(object? value, bool first, T[]? items, int count, ref ValueSpanBuilder<int> builder)
    {
        // A value that is not compatible with T cannot equal any element, so nothing is appended.
        if (!ReflectionDordelixExtensions.IsCompatible<T>(value))
            return;

        var item = (T) value!;
        if (first)
        {
            var index = IndexOf(item, items, count);
            if (index >= 0)
                builder.Append(index);
        }
        else
        {
            // Every match is appended in ascending index order.
            var equalityComparer = EqualityComparer<T>.Default;
            for (var index = 0; index < count; index++)
            {
                if (equalityComparer.Equals(items![index], item))
                    builder.Append(index);
            }
        }
    }

    /// <summary>
    /// The fast path writes into spare capacity. Otherwise the array grows to at least count + 1,
    /// which may allocate or rent a new array and replace items through the ref.
    /// </summary>
    public static void Add<T>(T item, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int count, scoped ref int version)
    {
        // The uint comparison does the bounds test in one check.
        if (items is not null && (uint) count < (uint) items.Length)
        {
            items[count] = item;
            count++;
        }
        else
        {
            var index = count;
            EnsureCapacity(index + 1, index, ref items, ref version);
            count = index + 1;
            items[index] = item;
        }
    }

    /// <summary>
    /// index may equal count, which appends. The tail from index is shifted right by one before the
    /// write. Returns the index used, which InsertRange advances to keep the source order.
    /// </summary>
    public static int Insert<T>(int index, T item, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int count, scoped ref int version)
    {
        if ((uint) index > (uint) count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));

        if (items is null || count == items.Length)
            EnsureCapacity(count + 1, count, ref items, ref version);
        if (index < count)
            Array.Copy(items, index, items, index + 1, count - index);

        items[index] = item;
        count++;
        return index;
    }

    /// <summary>
    /// A single element goes through Add to skip the shifting logic; more are inserted at count,
    /// which appends them as a block.
    /// </summary>
    public static void AddRange<T>(ReadOnlySpan<T> span, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int count, scoped ref int version)
    {
        if (span.Length == 0)
            return;

        if (span.Length == 1)
            Add(span[0], ref items, ref count, ref version);
        else
            InsertRange(count, span, ref items, ref count, ref version);
    }

    /// <summary>
    /// Span-backed lists are copied in bulk; other lists use Add for one element or element-wise
    /// InsertRange for several.
    /// </summary>
    public static void AddRange<T>(PooledReadOnlyList<T> items, [NotNullIfNotNull(nameof(items))] scoped ref T[]? currentItems, scoped ref int count, scoped ref int version)
    {
        if (items.TryGetSpan(out var span))
        {
            AddRange(span, ref currentItems, ref count, ref version);
            return;
        }

        if (items.Count == 0)
            return;

        if (items.Count == 1)
            Add(items[0], ref currentItems, ref count, ref version);
        else
            InsertRange(count, items, ref currentItems, ref count, ref version);
    }

    /// <summary>
    /// Chooses the cheapest route. Span sources copy in bulk, and ICollection sources shift the
    /// tail once and CopyTo into the gap. Any other sequence is inserted one element at a time
    /// inside a batch update.
    /// </summary>
    public static void InsertRange<T>(int index, IEnumerable<T> collection, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int count, scoped ref int version)
    {
        Should.NotBeNull(collection, nameof(collection));

        if (collection is IHasReadOnlySpan<T> itemOrList)
        {
            InsertRange(index, itemOrList.ReadOnlySpan, ref items, ref count, ref version);
            return;
        }

        if ((uint) index > (uint) count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));

        if (collection is ICollection<T> c)
        {
            // The count and the copy are taken while the handle returned by Lock is held; the
            // using releases it when the block ends.
            using var _ = collection.Lock();
            var toCopy = c.Count;
            if (toCopy > 0)
            {
                // Grows once, then opens a gap of toCopy slots at index. For example, count 3,
                // index 1 and toCopy 2 move items 1 to 2 into slots 3 to 4, and CopyTo fills slots
                // 1 to 2.
                EnsureCapacity(count + toCopy, count, ref items, ref version);
                if (index < count)
                    Array.Copy(items, index, items, index + toCopy, count - index);

                c.CopyTo(items, index);
                count += toCopy;
            }

            return;
        }

        // When the count is known up front, the array grows once, so the per-item inserts below do
        // not reallocate.
        if (collection.TryGetCount(out var addCount))
            EnsureCapacity(count + addCount, count, ref items, ref version);

        // Unless all PooledStateFlags bits are already set, the inserts run inside a batch update
        // in which growth rents arrays. The finally closes that batch even if enumeration throws.
        if (!CheckFlag(version, PooledStateFlags))
            BeginBatchUpdate(ref version);

        var enumerator = collection.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
                index = Insert(index, enumerator.Current, ref items, ref count, ref version) + 1;
        }
        finally
        {
            enumerator.Dispose();
            if (!CheckFlag(version, PooledStateFlags))
                EndBatchUpdate(ref count, ref items, ref version);
        }
    }

    /// <summary>
    /// Bulk insert: one capacity check, one shift of the tail by span.Length, then a single copy
    /// into the gap.
    /// </summary>
    public static void InsertRange<T>(int index, ReadOnlySpan<T> span, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int count, scoped ref int version)
    {
        if ((uint) index > (uint) count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));

        var toCopy = span.Length;
        if (toCopy <= 0)
            return;
        EnsureCapacity(count + toCopy, count, ref items, ref version);
        if (index < count)
            Array.Copy(items, index, items, index + toCopy, count - index);

        // The slice starts at index and runs to the array's end; the copy fills span.Length slots
        // of it.
        span.CopyTo(items.AsSpanUnsafe(items.Length).Slice(index));
        count += toCopy;
    }

    /// <summary>
    /// Sizes the gap from Count, shifts the tail once, then fills the gap by enumerating the list.
    /// </summary>
    public static void InsertRange<T>(int index, PooledReadOnlyList<T> collection, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int count, scoped ref int version)
    {
        if ((uint) index > (uint) count)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));

        var toCopy = collection.Count;
        if (toCopy <= 0)
            return;
        EnsureCapacity(count + toCopy, count, ref items, ref version);
        if (index < count)
            Array.Copy(items, index, items, index + toCopy, count - index);

        foreach (var item in collection)
            items[index++] = item;
        count += toCopy;
    }
    
    /// <summary>
    /// Removes the first equal item and keeps the order of the rest; returns false when none is
    /// found.
    /// </summary>
    public static bool Remove<T>(T item, T[] items, scoped ref int count)
    {
        var i = IndexOf(item, items, count);
        if (i <= -1)
            return false;
        RemoveAt(i, items, ref count);
        return true;
    }

    /// <summary>
    /// Shifts the tail left over the removed slot. For reference-containing T, it then clears the
    /// freed last slot so the array no longer keeps that object alive.
    /// </summary>
    public static void RemoveAt<T>(int index, T[] items, scoped ref int count)
    {
        Should.BeValid((uint) index < count, "(uint) index < count");
        count--;
        if (index < count)
            Array.Copy(items, index + 1, items, index, count - index);
        if (RuntimeHelpers.IsReferenceOrContainsReferences<T>()) 
            items[count] = default!;
    }
    
    /// <summary>
    /// Removes the first equal item by moving the last element into its place; returns false when
    /// none is found.
    /// </summary>
    public static bool RemoveUnordered<T>(T item, T[] items, scoped ref int count)
    {
        var i = IndexOf(item, items, count);
        if (i <= -1)
            return false;
        RemoveUnorderedAt(i, items, ref count);
        return true;
    }

    /// <summary>
    /// Fills the hole with the last element instead of shifting, so removal is constant-time but
    /// changes the order. For example, [a, b, c, d] minus index 1 becomes [a, d, c].
    /// </summary>
    public static void RemoveUnorderedAt<T>(int index, T[] items, scoped ref int count)
    {
        Should.BeValid((uint) index < count, "(uint) index < count");
        count--;

        if (count != index)
            items[index] = items[count];
        if (RuntimeHelpers.IsReferenceOrContainsReferences<T>()) 
            items[count] = default!;
    }

    /// <summary>
    /// Throws when fewer than size elements follow index; for example, count 5, index 3 and size 3
    /// throws because only two remain. For reference-containing T, the vacated size slots at the
    /// end are cleared.
    /// </summary>
    public static void RemoveRange<T>(int index, int size, T[] items, scoped ref int count)
    {
        if (count - index < size)
            ExceptionManager.ThrowIndexOutOfRangeCollection(nameof(index));

        if (size <= 0)
            return;

        count -= size;
        if (index < count)
            Array.Copy(items, index + size, items, index, count - index);
        if (RuntimeHelpers.IsReferenceOrContainsReferences<T>())
            Array.Clear(items, count, size);
    }

    /// <summary>
    /// For T without references only the count is reset. Reference slots are cleared so they keep
    /// no objects alive. Capacity is kept in both cases.
    /// </summary>
    public static void Clear<T>(T[] items, scoped ref int count)
    {
        if (RuntimeHelpers.IsReferenceOrContainsReferences<T>())
        {
            if (count > 0)
                Array.Clear(items, 0, count);
        }

        count = 0;
    }

    /// <summary>
    /// Replaces the contents with span, growing if needed. toClear covers old slots beyond the new
    /// length; for example, count 5 and span length 2 clears slots 2 to 4.
    /// </summary>
    public static void Reset<T>(ReadOnlySpan<T> span, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int count, scoped ref int version)
    {
        var toClear = RuntimeHelpers.IsReferenceOrContainsReferences<T>() ? count - span.Length : 0;
        if (span.Length > 0)
        {
            EnsureCapacity(span.Length, count, ref items, ref version);
            span.CopyTo(items);
        }

        count = span.Length;
        if (toClear > 0)
            Array.Clear(items, count, toClear);
    }

    /// <summary>
    /// Replaces the contents with collection, and null just clears. ICollection sources are copied
    /// in one call. Other sequences are appended one by one from count 0 inside a batch update.
    /// </summary>
    public static void Reset<T>(IEnumerable<T>? collection, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int count, scoped ref int version)
    {
        if (collection is null)
        {
            Clear(items!, ref count);
            return;
        }

        int toClear;
        if (collection is ICollection<T> c)
        {
            var toCopy = c.Count;
            toClear = count - toCopy;
            if (toCopy > 0)
            {
                EnsureCapacity(toCopy, count, ref items, ref version);
                c.CopyTo(items, 0);
            }

            count = toCopy;
        }
        else
        {
            // count drops to 0 before any growth, yet EnsureCapacity still receives oldCount, so a
            // regrow copies the old elements. They are then overwritten or cleared below.
            var oldCount = count;
            count = 0;

            if (collection.TryGetCount(out var toAdd))
                EnsureCapacity(toAdd, oldCount, ref items, ref version);

            if (!CheckFlag(version, PooledStateFlags))
                BeginBatchUpdate(ref version);

            var enumerator = collection.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    if (items is null || count == items.Length)
                        EnsureCapacity(count + 1, count, ref items, ref version);
                    items[count++] = enumerator.Current;
                }
            }
            finally
            {
                enumerator.Dispose();
                if (!CheckFlag(version, PooledStateFlags))
                    EndBatchUpdate(ref count, ref items, ref version);
            }

            // Old slots past the new count need clearing. The value is negative when the sequence
            // was longer than before, and then nothing is cleared.
            toClear = oldCount - count;
        }

        if (RuntimeHelpers.IsReferenceOrContainsReferences<T>() && toClear > 0)
            Array.Clear(items, count, toClear);
    }
    
    /// <summary>
    /// Grows only when the array is shorter than capacity. Small requests round up to MinCapacity;
    /// for example, a null array and capacity 1 give 2. Larger ones take their size from
    /// GetCapacity, which is told whether a batch is open.
    /// </summary>
    public static void EnsureCapacity<T>(int capacity, int count, [NotNull] [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int version)
    {
        var length = items is null ? 0 : items.Length;
        if (length >= capacity)
            return;

        SetCapacity(length + capacity <= MinCapacity ? MinCapacity : length.GetCapacity(capacity, CheckFlag(version, BatchUpdateFlag)), count, ref items, ref version);
    }
    
    /// <summary>
    /// Increments the nesting depth in the second ushort of version. Only the outermost call,
    /// taking the depth from 0 to 1, sets BatchUpdateFlag and returns true.
    /// </summary>
    public static bool BeginBatchUpdate(scoped ref int version)
    {
        ref var n = ref MemoryMarshal.Cast<int, ushort>(MemoryMarshal.CreateSpan(ref version, 1))[VersionBatchIndex];
        if (++n == 1)
        {
            SetFlag(ref version, BatchUpdateFlag);
            return true;
        }

        return false;
    }
    
    /// <summary>
    /// Decrements the depth and stops until the outermost batch ends. Then, if a rented array is in
    /// use, its contents move into a plain array and the rented one is returned. The plain array is
    /// sized by expectedCount when given, otherwise by GetCapacity for newCount capped at the
    /// current length. Finally version resets to 0, which clears every flag and the depth.
    /// </summary>
    public static bool EndBatchUpdate<T>(ref int newCount, [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int version, int expectedCount = 0)
    {
        Should.BeValid(CheckFlag(version, BatchUpdateFlag), "BeginBatch < 0");
        ref var n = ref MemoryMarshal.Cast<int, ushort>(MemoryMarshal.CreateSpan(ref version, 1))[VersionBatchIndex];
        if (--n != 0)
            return false;

        if (CheckFlag(version, ArrayPooledFlag))
        {
            var newItems = expectedCount == 0
                ? items.AsSpanUnsafe(Math.Min(items.Length, newCount.GetCapacity(0, false))).ToArray()
                : items.AsSpanUnsafe(expectedCount).ToArray();
            // Return clears the first newCount slots for reference-containing T before the array
            // goes back to the pool.
            Return(items, newCount);
            items = newItems;
            // With an expected count, the caller's count is set to it as well, matching the length
            // copied above.
            if (expectedCount != 0)
                newCount = expectedCount;
        }

        version = 0;
        return true;
    }

    /// <summary>
    /// Reallocates to exactly value slots and copies the first count elements. Inside a batch the
    /// new array is rented, ArrayPooledFlag is set, and a previously rented non-empty array is
    /// returned. Outside a batch a plain array is allocated. A value of 0 yields the shared empty
    /// array.
    /// </summary>
    public static void SetCapacity<T>(int value, int count, [NotNull] [NotNullIfNotNull(nameof(items))] scoped ref T[]? items, scoped ref int version)
    {
        // A capacity below count would drop elements, so it throws.
        if (value < count)
            ExceptionManager.ThrowCapacityLessThanCollection(nameof(value));

        if (items is not null && value == items.Length)
            return;

        if (value > 0)
        {
            if (CheckFlag(version, BatchUpdateFlag))
            {
                var dst = DordelixExtensions.RentRaw<T>(value);
                if (count > 0)
                    Array.Copy(items, 0, dst, 0, count);
                if (CheckFlag(version, ArrayPooledFlag) && items.Length != 0)
                    Return(items, count);
                items = dst;
                SetFlag(ref version, ArrayPooledFlag);
            }
            else
            {
                var dst = new T[value];
                if (count > 0)
                    Array.Copy(items, 0, dst, 0, count);
                items = dst;
            }
        }
        else
            items = Array.Empty<T>();
    }

    /// <summary>
    /// For reference-containing T, the used prefix is cleared first so the pool does not keep those
    /// objects alive; ReturnRaw is then passed false. Null and empty arrays are skipped.
    /// </summary>
    public static void Return<T>(T[]? items, int count)
    {
        if (items is not null && items.Length > 0)
        {
            if (RuntimeHelpers.IsReferenceOrContainsReferences<T>() && count > 0)
                Array.Clear(items, 0, count);
            items.ReturnRaw(false);
        }
    }

    /// <summary>
    /// Binary search over Values ordered by key. On a miss it returns ~lo, the complement of the
    /// insertion point; for example, keys [2, 4, 6] searched for 5 end with lo 2 and return -3. A
    /// null backing array returns -1.
    /// </summary>
    internal static int BinarySearch<TKey, TValue>(this SortedListSlim<TKey, TValue> list, TKey key) where TKey : IComparable<TKey>
    {
        var items = list.Values._items;
        if (items is null)
            return -1;
        
        var lo = 0;
        var hi = list.Values.Count-1;
        while (lo <= hi)
        {
            // lo + (hi - lo) / 2 picks the midpoint without the overflow that lo + hi could cause.
            var index = lo + ((hi - lo) >> 1);
            var c = items[index].Key.CompareTo(key);
            if (c == 0)
                return index;
            if (c < 0)
                lo = index + 1;
            else
                hi = index - 1;
        }

        return ~lo;
    }
    
    /// <summary>
    /// Rents under an instantiation with object in place of each reference-type argument and
    /// reinterprets the array with Unsafe.As. This relies on all reference-type fields sharing one
    /// layout. Value-type arguments are kept, since their size fixes the entry layout.
    /// </summary>
    internal static DictionarySlimEntry<TKey, TValue>[] RentEntries<TKey, TValue>(int size)
    {
        if (typeof(TKey).IsValueType && typeof(TValue).IsValueType)
            return DordelixExtensions.RentRaw<DictionarySlimEntry<TKey, TValue>>(size);
        if (typeof(TKey).IsValueType)
            return Unsafe.As<DictionarySlimEntry<TKey, TValue>[]>(DordelixExtensions.RentRaw<DictionarySlimEntry<TKey, object?>>(size));
        if (typeof(TValue).IsValueType)
            return Unsafe.As<DictionarySlimEntry<TKey, TValue>[]>(DordelixExtensions.RentRaw<DictionarySlimEntry<object, TValue>>(size));
        return Unsafe.As<DictionarySlimEntry<TKey, TValue>[]>(DordelixExtensions.RentRaw<DictionarySlimEntry<object, object?>>(size));
    }

    /// <summary>
    /// Mirrors RentEntries, so each array goes back under the same instantiation it was rented as.
    /// </summary>
    internal static void ReturnEntries<TKey, TValue>(DictionarySlimEntry<TKey, TValue>[] entries, bool clear)
    {
        if (typeof(TKey).IsValueType && typeof(TValue).IsValueType)
            DordelixExtensions.ReturnRaw(entries, clear);
        else if (typeof(TKey).IsValueType)
            DordelixExtensions.ReturnRaw(Unsafe.As<DictionarySlimEntry<TKey, object?>[]>(entries), clear);
        else if (typeof(TValue).IsValueType)
            DordelixExtensions.ReturnRaw(Unsafe.As<DictionarySlimEntry<object, TValue>[]>(entries), clear);
        else
            DordelixExtensions.ReturnRaw(Unsafe.As<DictionarySlimEntry<object, object?>[]>(entries), clear);
    }

    /// <summary>
    /// Does nothing and returns false when entries is null or buckets is the shared
    /// HashHelpers.SizeOneIntArray. Otherwise entries are returned with clearing and buckets
    /// without.
    /// </summary>
    internal static bool Return<TKey, TValue>(DictionarySlimEntry<TKey, TValue>[]? entries, int[]? buckets, int count)
    {
        if (entries is null || buckets == HashHelpers.SizeOneIntArray)
            return false;

        ReturnEntries(entries, true);
        buckets!.ReturnRaw(false);
        return true;
    }

    /// <summary>
    /// Copies the key/value pairs of Values into a new pooled list, which the caller must dispose.
    /// </summary>
    [MustDisposeResource]
    internal static PooledReadOnlyList<KeyValuePair<TKey, TValue>> GetValues<TKey, TValue>(this SortedListSlim<TKey, TValue> list) where TKey : class, IComparable<TKey>, IEquatable<TKey> where TValue : class => list.Values.ReadOnlySpan.ToPooledReadOnlyList();

    /// <summary>
    /// Disposes only a non-empty list; an empty one returns true without being disposed.
    /// </summary>
    [HandlesResourceDisposal]
    internal static bool IsEmptyWithDispose<T>(this PooledReadOnlyList<T> readOnlyList)
    {
        if (readOnlyList.IsEmpty)
            return true;
        readOnlyList.Dispose();
        return false;
    }
    
    /// <summary>
    /// Runs a linear Contains before Add, so each call costs time proportional to the list size.
    /// </summary>
    internal static bool AddDistinct<T>(this scoped ref PooledItemOrList<T> list, T item)
    {
        if (list.Contains(item))
            return false;

        list.Add(item);
        return true;
    }

    /// <summary>
    /// Iterator that runs only when enumerated, yielding the key of each entry the enumerator
    /// produces.
    /// </summary>
    private static IEnumerable<TKey> KeysToEnumerableImpl<TKey, TValue>(DictionarySlimEnumerator<TKey, TValue> enumerator, int count) where TKey : notnull
    {
        while (enumerator.MoveNext())
            yield return enumerator.Current.Key;
    }
    
    /// <summary>
    /// Iterator that runs only when enumerated, yielding the value of each entry the enumerator
    /// produces.
    /// </summary>
    private static IEnumerable<TValue> ValuesToEnumerableImpl<TKey, TValue>(DictionarySlimEnumerator<TKey, TValue> enumerator, int count) where TKey : notnull
    {
        while (enumerator.MoveNext())
            yield return enumerator.Current.Value;
    }

    /// <summary>
    /// Takes version by value, so it reads the flag half of a local copy without touching the
    /// caller's field. Returns true only when every bit in flag is set.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static bool CheckFlag(int version, ushort flag) => (MemoryMarshal.Cast<int, ushort>(MemoryMarshal.CreateSpan(ref version, 1))[VersionFlagsIndex] & flag) == flag;

    /// <summary>
    /// Sets the bits through a ref into the caller's version, leaving the batch-depth half
    /// unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static void SetFlag(scoped ref int version, ushort flag)
    {
        ref var span = ref MemoryMarshal.Cast<int, ushort>(MemoryMarshal.CreateSpan(ref version, 1))[VersionFlagsIndex];
        span = (ushort) (span | flag);
    }
    
    /// <summary>
    /// Returns the first entry the enumerator yields, or defaultValue when the dictionary is empty.
    /// </summary>
    private static KeyValuePair<TKey, TValue> FirstOrDefault<TKey, TValue>(DictionarySlimEnumerator<TKey, TValue> enumerator, KeyValuePair<TKey, TValue> defaultValue)
    {
        if (enumerator.MoveNext())
            return enumerator.Current;
        return defaultValue;
    }
}
