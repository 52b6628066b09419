using System.Buffers;
using System.Runtime.CompilerServices;
using VelvoTix.Collections;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    private static int _poolVersion;

    /// <summary>
    /// Rents storage for count items; a count of 0 gives the shared empty storage.
    /// </summary>
    public static PooledArrayStorage Rent<T>(this int count)
    {
        if (count == 0)
            return PooledArrayStorage<T>.Empty;
        var storage = PooledArrayStorage.Allocate();
        storage.Array = RentRaw<T>(count);
        int version;
        do
        {
            version = Interlocked.Increment(ref _poolVersion) & int.MaxValue;
        } while (version < 1);

        storage.Version = version;
        return storage;
    }

    public static T[] RentRaw<T>(this int count) => count == 0 ? Array.Empty<T>() : ArrayPool<T>.Shared.Rent(count);

    /// <summary>
    /// Gives a rented array back to the pool, cleared first when asked and it holds references.
    /// </summary>
    public static void ReturnRaw<T>(this T[] array, bool clearArray)
    {
        if (array.Length == 0)
            return;
        ArrayPool<T>.Shared.Return(array, clearArray && RuntimeHelpers.IsReferenceOrContainsReferences<T>());
    }

    /// <summary>
    /// The next capacity of a list of length items that needs room for capacity more: doubled, or
    /// grown by half while a batch of changes is running.
    /// </summary>
    public static int GetCapacity(this int length, int capacity, bool isBatch)
    {
        var needed = length + capacity;
        var grown = isBatch ? length + (length >> 1) : length * 2;
        return Math.Max(Math.Max(needed, grown), 4);
    }

    /// <summary>
    /// The first count items of the array, without checks; an empty span for null.
    /// </summary>
    public static Span<T> AsSpanUnsafe<T>(this T[]? items, int count) => items == null ? default : new Span<T>(items, 0, count);
}
