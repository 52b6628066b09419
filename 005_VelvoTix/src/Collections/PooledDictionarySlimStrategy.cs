/*
 * Resize rents larger entry and bucket arrays, copies the entries, relinks every hash chain, and
 * then returns the old arrays to the pool. If rehashing throws, the new arrays are returned and
 * the caller's arrays stay untouched.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;

namespace VelvoTix.Collections;

public sealed class PooledDictionarySlimStrategy<TKey, TValue> : DictionarySlimStrategyBase<TKey, TValue>
{
    public static readonly PooledDictionarySlimStrategy<TKey, TValue> Instance = new();

    public override void Resize(ref DictionarySlimEntry<TKey, TValue>[] entries, ref int[]? buckets, int count, IEqualityComparer<TKey>? comparer)
    {
        var dstSize = DordelixExtensions.GetCapacity(entries.Length, 1, true);
        Should.BeValid((uint)dstSize <= int.MaxValue, "newSize");
        var originalCount = count;
        var newEntries = CollectionSlimExtensions.RentEntries<TKey, TValue>(dstSize);
        var newBuckets = DordelixExtensions.RentRaw<int>(newEntries.Length);
        // Buckets hold entry index + 1, so 0 must mean empty, and the rented memory is cleared
        // first.
        System.Array.Clear(newBuckets, 0, newEntries.Length);
        try
        {
            Array.Copy(entries, 0, newEntries, 0, count);
            while (count-- > 0)
            {
                var hashCode = comparer == null ? newEntries[count].Key!.GetHashCode() : comparer.GetHashCode(newEntries[count].Key!);
                ref var bucket = ref newBuckets[(uint)hashCode % (uint)newEntries.Length];
                // Next stores the previous head minus one, so an empty bucket yields -1 as the
                // chain end; walking count downward makes lower indexes the chain heads.
                newEntries[count].Next = bucket - 1;
                bucket = count + 1;
            }
        }
        catch
        {
            CollectionSlimExtensions.ReturnEntries<TKey, TValue>(newEntries,
                RuntimeHelpers.IsReferenceOrContainsReferences<TKey>() || RuntimeHelpers.IsReferenceOrContainsReferences<TValue>());
            newBuckets.ReturnRaw(false);
            throw;
        }

        CollectionSlimExtensions.Return<TKey, TValue>(entries, buckets, originalCount);
        buckets = newBuckets;
        entries = newEntries;
    }
}
