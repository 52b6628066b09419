using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// Walks the entries of a slim dictionary: count is the number of live entries, which may lie
/// beyond count among freed slots (Next below -1); those are skipped until count were given.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct DictionarySlimEnumerator<TKey, TValue> : IEnumerator<KeyValuePair<TKey, TValue>>
{
    private readonly object? _entries;
    private readonly int _count;
    private readonly int _version;
    private int _index;
    private int _yielded;
    private KeyValuePair<TKey, TValue> _current;

    /// <summary>
    /// entries is the entry array, or for version above 0 the pooled storage holding it.
    /// </summary>
    public DictionarySlimEnumerator(object? entries, int count, int version)
    {
        _entries = entries;
        _count = count;
        _version = version;
        _index = 0;
        _yielded = 0;
        _current = default;
    }

    public readonly KeyValuePair<TKey, TValue> Current => _current;

    /// <summary>
    /// The slot of the current entry, to read or change its value in place.
    /// </summary>
    public readonly ref DictionarySlimEntry<TKey, TValue> CurrentEntryRef => ref GetEntries()[_index - 1];

    readonly object System.Collections.IEnumerator.Current => _current;

    public bool MoveNext()
    {
        if (_entries == null)
            return false;
        var entries = GetEntries();
        while (_yielded < _count && _index < entries.Length)
        {
            ref var entry = ref entries[_index++];
            if (entry.Next < -1)
                continue;
            _yielded++;
            _current = new KeyValuePair<TKey, TValue>(entry.Key, entry.Value);
            return true;
        }

        _current = default;
        return false;
    }

    public readonly IEnumerable<TKey> KeysToEnumerable(int count) => CollectionSlimExtensions.KeysToEnumerable(this, count);

    public readonly IEnumerable<TValue> ValuesToEnumerable(int count) => CollectionSlimExtensions.ValuesToEnumerable(this, count);

    private readonly DictionarySlimEntry<TKey, TValue>[] GetEntries() =>
        _version > 0
            ? ((PooledArrayStorage)_entries!).Get<DictionarySlimEntry<TKey, TValue>>(_version)
            : System.Runtime.CompilerServices.Unsafe.As<DictionarySlimEntry<TKey, TValue>[]>(_entries!);

    public void Reset()
    {
        _index = 0;
        _yielded = 0;
        _current = default;
    }

    public readonly void Dispose()
    {
    }
}
