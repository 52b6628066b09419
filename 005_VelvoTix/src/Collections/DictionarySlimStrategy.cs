
namespace VelvoTix.Collections;

/// <summary>
/// Growth for dictionaries that own their arrays: new arrays twice as large (rounded to a prime),
/// the chains rebuilt in them.
/// </summary>
public sealed class DictionarySlimStrategy<TKey, TValue> : DictionarySlimStrategyBase<TKey, TValue>
{
    public static readonly DictionarySlimStrategy<TKey, TValue> Instance = new();

    public override void Resize(ref DictionarySlimEntry<TKey, TValue>[] entries, ref int[]? buckets, int count, IEqualityComparer<TKey>? comparer)
    {
        var newSize = HashHelpers.GetPrime(Math.Max(3, entries.Length * 2));
        var newEntries = new DictionarySlimEntry<TKey, TValue>[newSize];
        var newBuckets = new int[newSize];
        Array.Copy(entries, 0, newEntries, 0, count);
        // Stored bucket values are indexes plus one, so 0 is an empty bucket; Next is a zero-based
        // index where -1 ends a chain.
        while (count-- > 0)
        {
            var hashCode = comparer == null ? newEntries[count].Key!.GetHashCode() : comparer.GetHashCode(newEntries[count].Key!);
            ref var bucket = ref newBuckets[(uint)hashCode % (uint)newSize];
            newEntries[count].Next = bucket - 1;
            bucket = count + 1;
        }

        buckets = newBuckets;
        entries = newEntries;
    }
}
