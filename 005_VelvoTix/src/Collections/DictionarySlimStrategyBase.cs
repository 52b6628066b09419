namespace VelvoTix.Collections;

/// <summary>
/// How a slim dictionary grows: Resize replaces entries and buckets with larger ones holding the
/// same count of entries.
/// </summary>
public abstract class DictionarySlimStrategyBase<TKey, TValue>
{
    public abstract void Resize(ref DictionarySlimEntry<TKey, TValue>[] entries, ref int[]? buckets, int count, IEqualityComparer<TKey>? comparer);
}
