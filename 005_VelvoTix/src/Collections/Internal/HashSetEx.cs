/*
 * Counts occurrences of reference-type items as a multiset. Non-null items map to a per-key count
 * in a DictionarySlim that uses the supplied comparer, and nulls are tallied in a separate
 * counter. Count tracks the total of both, including duplicates. Enumeration yields each key once
 * per stored occurrence, followed by the nulls.
 */
using System.Collections;
using System.Runtime.CompilerServices;

namespace VelvoTix.Collections.Internal;

internal sealed class HashSetEx<T>(IEqualityComparer<T> comparer) : IReadOnlyCollection<T> where T : class
{
    private int _nullCount;
    private DictionarySlim<T, int> _dictionary = new(comparer);

    public int Count { get; private set; }

    public void Add(T item)
    {
        if (item == null!)
            ++_nullCount;
        else
            ++_dictionary.GetOrAddValueRef(item);

        ++Count;
    }

    public bool Remove(T item)
    {
        if (item == null!)
        {
            if (_nullCount == 0)
                return false;

            --_nullCount;
            --Count;
            return true;
        }

        ref var v = ref _dictionary.GetValueRefOrNullRef(item);
        if (Unsafe.IsNullRef(ref v))
            return false;

        // A key whose count would drop to zero is removed outright, so the enumerator never meets
        // a zero-count entry; e.g. adding an item twice and removing it twice leaves no entry for
        // it.
        if (v == 1)
            _dictionary.Remove(item);
        else
            --v;

        --Count;
        return true;
    }

    public void Clear()
    {
        _dictionary.Clear(false);
        Count = 0;
        _nullCount = 0;
    }

    public IEnumerator<T> GetEnumerator()
    {
        using var enumerator = _dictionary.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var item = enumerator.Current;
            for (var i = 0; i < item.Value; i++)
                yield return item.Key;
        }

        for (var i = 0; i < _nullCount; i++)
            yield return null!;
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
