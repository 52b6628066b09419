/*
 * Keeps reusable storage slots, each holding one rented array under a version number, and recycles
 * them through a single fast slot plus a fixed array of slots. Readers pass the version they were
 * given, and any mismatch throws. Release swaps the version to int.MinValue with a
 * compare-exchange, so only one holder can return the array. Version -1 marks the shared per-type
 * empty storage, which cannot be released.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

public sealed class PooledArrayStorage
{
    /// <summary>
    /// Sized to twice the processor count but at least 32; Free drops a storage when the fast slot
    /// and all of these slots are taken.
    /// </summary>
    private static readonly PooledArrayStorage[] PoolItems = new PooledArrayStorage[Math.Max(Environment.ProcessorCount * 2, 32)];
    private static PooledArrayStorage? _firstItem;

    internal int Version;
    internal Array? Array;

    internal PooledArrayStorage()
    {
    }

    internal bool IsEmpty => Version == -1;

    public bool IsValid(int version) => Version == version;

    public static PooledArrayStorage Allocate()
    {
        var item = _firstItem;
        // Taking the slot with a compare-exchange means two threads cannot both receive the same
        // storage; the loser falls through to the array scan.
        if (item != null && ReferenceEquals(item, Interlocked.CompareExchange(ref _firstItem, null, item)))
            return item;

        return AllocateSlow();
    }

    public static void Free(PooledArrayStorage storage)
    {
        if (_firstItem == null)
            _firstItem = storage;
        else
            FreeSlow(storage);
    }

    public T[] Get<T>(int version)
    {
        var item = Array;
        if (item == null || Version != version)
            ExceptionManager.ThrowObjectDisposed(this);

        // There is no type check: T must match the element type the array was rented with.
        return Unsafe.As<T[]>(item);
    }

    public ref T[] GetRef<T>(int version)
    {
        // Rejects the empty storage (-1) and released ones (int.MinValue) before the version
        // check.
        if (Version < 1)
            ExceptionManager.ThrowCollectionPoolMisuse(this);

        ref var item = ref Array;
        if (item == null || Version != version)
            ExceptionManager.ThrowObjectDisposed(this);

        return ref Unsafe.As<Array, T[]>(ref item!);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void EnsureValid(int version)
    {
        if (Version != version)
            ExceptionManager.ThrowObjectDisposed(this);
    }

    public void Clear(int version)
    {
        Array? array = Array;
        EnsureValid(version);
        if (array != null)
            System.Array.Clear(array);
    }

    public bool Release<T>(int version, int count = -1)
    {
        Array? arr = TryRelease(version);
        if (arr == null)
            return false;

        // Arrays of length 0 or 1 are not returned to the pool; only the storage slot is recycled.
        // Clearing the first count elements when T holds references stops the pool from keeping
        // those objects alive. A count of -1 skips the clearing and is passed on as true.
        if (arr.Length > 1)
        {
            if (RuntimeHelpers.IsReferenceOrContainsReferences<T>() && count > 0)
                System.Array.Clear(arr, 0, count);

            Unsafe.As<T[]>(arr).ReturnRaw(count == -1);
        }

        Free(this);
        return true;
    }

    internal void ReleaseUnsafe()
    {
        if (Version == -1 || Version == int.MinValue)
            return;

        Version = int.MinValue;
        Array = null;
        Free(this);
    }

    internal T[] GetUnsafe<T>() => Unsafe.As<T[]>(Array);

    private static PooledArrayStorage AllocateSlow()
    {
        PooledArrayStorage[] arrayStorages = PoolItems;
        for (var i = 0; i < arrayStorages.Length; i++)
        {
            PooledArrayStorage? item = arrayStorages[i];
            if (item != null && ReferenceEquals(item, Interlocked.CompareExchange(ref arrayStorages[i], null, item)))
                return item;
        }

        return new PooledArrayStorage();
    }

    private static void FreeSlow(PooledArrayStorage storage)
    {
        PooledArrayStorage[] arrayStorages = PoolItems;
        for (var i = 0; i < arrayStorages.Length; i++)
        {
            if (arrayStorages[i] == null)
            {
                arrayStorages[i] = storage;
                break;
            }
        }
    }

    private Array? TryRelease(int version)
    {
        if (Version == -1)
        {
            Array? empty = Array;
            if (empty == null || empty.Length != 0)
                ExceptionManager.ThrowCollectionPoolMisuse(empty ?? (object)this);
            return null;
        }

        Array? arr = Volatile.Read(ref Array);
        if (Interlocked.CompareExchange(ref Version, int.MinValue, version) != version)
            return null;

        Array = null;
        return arr;
    }
}
