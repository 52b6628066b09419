using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Metadata;

/// <summary>
/// A plain metadata context over a dictionary; every call takes the lock, so it can be shared
/// between threads.
/// </summary>
public class MetadataContext : IMetadataContext
{
    private readonly Dictionary<IMetadataContextKey, object?> _values = new();

    public MetadataContext()
    {
    }

    public MetadataContext(IReadOnlyMetadataContext? values)
    {
        if (values == null || values.Count == 0)
            return;
        using var items = values.GetValues();
        foreach (var item in items)
            _values[item.Key] = item.Value;
    }

    public MetadataContext(IEnumerable<KeyValuePair<IMetadataContextKey, object?>> values)
    {
        foreach (var item in values)
            _values[item.Key] = item.Value;
    }

    public int Count
    {
        get
        {
            lock (_values)
                return _values.Count;
        }
    }

    public PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>> GetValues()
    {
        lock (_values)
            return _values.Count == 0 ? default : new PooledReadOnlyList<KeyValuePair<IMetadataContextKey, object?>>(_values.ToArray());
    }

    public bool Contains(IMetadataContextKey key)
    {
        lock (_values)
            return _values.ContainsKey(key);
    }

    public bool TryGetRaw(IMetadataContextKey key, out object? value)
    {
        lock (_values)
            return _values.TryGetValue(key, out value);
    }

    public void SetRaw(IMetadataContextKey key, object? value)
    {
        Should.NotBeNull(key, nameof(key));
        lock (_values)
            _values[key] = value;
    }

    public bool Remove(IMetadataContextKey key, out object? value)
    {
        lock (_values)
            return _values.Remove(key, out value);
    }

    public void Clear()
    {
        lock (_values)
            _values.Clear();
    }
}
