using VelvoTix.Extensions;

namespace VelvoTix.Collections;

/// <summary>
/// Observable collection that holds at most one item per key, in the order they were added.
/// </summary>
public class ObservableSet<TKey, T> : ObservableCollectionBase<T> where TKey : notnull
{
    private readonly Func<T, TKey> _getKey;
    private readonly Dictionary<TKey, T> _keys;

    public ObservableSet(Func<T, TKey> getKey, IEqualityComparer<TKey>? comparer = null)
    {
        Should.NotBeNull(getKey, nameof(getKey));
        _getKey = getKey;
        _keys = new Dictionary<TKey, T>(comparer);
    }

    public bool ContainsKey(TKey key)
    {
        using var _ = this.Lock();
        return _keys.ContainsKey(key);
    }

    /// <summary>
    /// Adds the item unless one with its key is there; with replace, that one is replaced by it.
    /// </summary>
    public bool Add(T item, bool replace = false)
    {
        using var _ = this.Lock();
        var key = _getKey(item);
        if (_keys.TryGetValue(key, out var oldItem))
        {
            if (!replace || ReferenceEquals(oldItem, item))
                return false;
            _keys[key] = item;
            SetInternal(Items.IndexOf(oldItem), item);
            return true;
        }

        _keys[key] = item;
        InsertInternal(Items.Count, item);
        return true;
    }

    /// <summary>
    /// Removes the item held under the key of item.
    /// </summary>
    public bool Remove(T item)
    {
        using var _ = this.Lock();
        if (!_keys.Remove(_getKey(item), out var oldItem))
            return false;
        RemoveAtInternal(Items.IndexOf(oldItem));
        return true;
    }

    public new void Clear()
    {
        using var _ = this.Lock();
        _keys.Clear();
        base.Clear();
    }

    public override void Dispose()
    {
        base.Dispose();
        _keys.Clear();
    }
}

/// <summary>
/// Observable set whose items are their own keys.
/// </summary>
public sealed class ObservableSet<T> : ObservableSet<T, T> where T : notnull
{
    public ObservableSet(IEqualityComparer<T>? comparer = null) : base(static item => item, comparer)
    {
    }
}
