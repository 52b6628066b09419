using System.Runtime.InteropServices;

namespace VelvoTix.Collections;

/// <summary>
/// Walks the used slots of a slim dictionary; freed slots (Next below -1) are skipped.
/// </summary>
[StructLayout(LayoutKind.Auto)]
public struct DictionarySlimEnumerator<TKey, TValue> : IEnumerator<KeyValuePair<TKey, TValue>>
{
    private readonly DictionarySlimEntry<TKey, TValue>[]? _entries;
    private readonly int _count;
    private readonly int _version;
    private int _index;
    private KeyValuePair<TKey, TValue> _current;

    public DictionarySlimEnumerator(DictionarySlimEntry<TKey, TValue>[]? entries, int count, int version)
    {
        _entries = entries;
        _count = count;
        _version = version;
        _index = 0;
        _current = default;
    }

    public readonly KeyValuePair<TKey, TValue> Current => _current;

    readonly object System.Collections.IEnumerator.Current => _current;

    public bool MoveNext()
    {
        if (_entries == null)
            return false;
        while (_index < _count)
        {
            ref var entry = ref _entries[_index++];
            if (entry.Next < -1)
                continue;
            _current = new KeyValuePair<TKey, TValue>(entry.Key, entry.Value);
            return true;
        }

        _current = default;
        return false;
    }

    public void Reset()
    {
        _index = 0;
        _current = default;
    }

    public readonly void Dispose()
    {
    }
}
