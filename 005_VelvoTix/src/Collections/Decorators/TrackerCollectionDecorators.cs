using System.ComponentModel;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections.Decorators;

/// <summary>
/// Tells onAdded of each item the predicate takes when it comes into the collection, and onRemoved
/// when it leaves it or the collection is disposed. Items that are equal by comparer count as one.
/// </summary>
public sealed class TrackItemsCollectionDecorator<T, TState> : CollectionDecoratorBase<T, TState>, ITrackerCollectionDecorator<object, object>
{
    private readonly Action<T, TState>? _onAdded;
    private readonly Action<T, TState>? _onRemoved;
    private readonly IEqualityComparer<object?> _comparer;
    private Dictionary<object, (T Item, int Count)> _items;

    public TrackItemsCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, Action<T, TState>? onAdded, Action<T, TState>? onRemoved,
        IEqualityComparer<object?>? comparer) : base(predicate)
    {
        _onAdded = onAdded;
        _onRemoved = onRemoved;
        _comparer = comparer ?? ReferenceEqualityComparer.Instance;
        _items = new Dictionary<object, (T, int)>(_comparer!);
    }

    public override int Flags => 0;

    public bool ContainsKey(object key)
    {
        lock (this)
        {
            return key != null && _items.ContainsKey(key);
        }
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        if (!update)
            return items;

        var current = new Dictionary<object, (T Item, int Count)>(_comparer!);
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            if (!value.HasValue || value.Value == null)
                continue;
            current.TryGetValue(value.Value, out var entry);
            current[value.Value] = (value.Value, entry.Count + 1);
        }

        Dictionary<object, (T Item, int Count)> old;
        lock (this)
        {
            old = _items;
            _items = current;
        }

        foreach (var pair in old)
        {
            if (!current.ContainsKey(pair.Key))
                _onRemoved?.Invoke(pair.Value.Item, State);
        }

        foreach (var pair in current)
        {
            if (!old.ContainsKey(pair.Key))
                _onAdded?.Invoke(pair.Value.Item, State);
        }

        return items;
    }

    protected override void OnDisposing()
    {
        Dictionary<object, (T Item, int Count)> old;
        lock (this)
        {
            old = _items;
            _items = new Dictionary<object, (T, int)>(_comparer!);
        }

        foreach (var pair in old)
            _onRemoved?.Invoke(pair.Value.Item, State);
    }
}

/// <summary>
/// The first item of a collection the predicate (and condition) takes, with the one before it.
/// </summary>
public readonly struct FirstOrDefaultInfo<T>
{
    public FirstOrDefaultInfo(T? item, bool hasItem, T? oldItem, bool hasOldItem)
    {
        Item = item!;
        HasItem = hasItem;
        OldItem = oldItem!;
        HasOldItem = hasOldItem;
    }

    public T Item { get; }

    public bool HasItem { get; }

    public T OldItem { get; }

    public bool HasOldItem { get; }
}

/// <summary>
/// Calls back whenever the first item the predicate (and condition) takes changes.
/// </summary>
public sealed class FirstOrDefaultCollectionDecorator<T, TState> : CollectionDecoratorBase<T, TState>
{
    private readonly Action<ICollectionDecorator, FirstOrDefaultInfo<T>, TState> _onChanged;
    private readonly Func<T, TState, bool>? _condition;
    private T? _item;
    private bool _hasItem;

    public FirstOrDefaultCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, Action<ICollectionDecorator, FirstOrDefaultInfo<T>, TState> onChanged,
        Func<T, TState, bool>? condition) : base(predicate)
    {
        _onChanged = onChanged;
        _condition = condition;
    }

    public override int Flags => 0;

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        if (!update)
            return items;
        T? first = default;
        var hasFirst = false;
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            if (value.HasValue && (_condition == null || _condition(value.Value!, State)))
            {
                first = value.Value;
                hasFirst = true;
                break;
            }
        }

        Set(first, hasFirst);
        return items;
    }

    protected override void OnDisposing() => Set(default, false);

    private void Set(T? item, bool hasItem)
    {
        if (hasItem == _hasItem && ReferenceEquals(item, _item))
            return;
        var old = _item;
        var hadItem = _hasItem;
        _item = item;
        _hasItem = hasItem;
        _onChanged(this, new FirstOrDefaultInfo<T>(item, hasItem, old, hadItem), State);
    }
}

/// <summary>
/// Calls back whenever it changes whether the collection has an item the predicate (and condition) takes.
/// </summary>
public sealed class AnyCollectionDecorator<T, TState> : CollectionDecoratorBase<T, TState>
{
    private readonly Action<ICollectionDecorator, bool, TState> _onChanged;
    private readonly Func<T, TState, bool>? _condition;
    private bool? _hasItems;

    public AnyCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, Action<ICollectionDecorator, bool, TState> onChanged, Func<T, TState, bool>? condition) :
        base(predicate)
    {
        _onChanged = onChanged;
        _condition = condition;
    }

    public override int Flags => 0;

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        if (!update)
            return items;
        var any = false;
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            if (value.HasValue && (_condition == null || _condition(value.Value!, State)))
            {
                any = true;
                break;
            }
        }

        if (_hasItems != any)
        {
            _hasItems = any;
            _onChanged(this, any, State);
        }

        return items;
    }
}

/// <summary>
/// Subscribes, through the given delegates, to the property changes of the items the predicate
/// takes; a change of one of the named properties (or of all) rebuilds the stages from here on.
/// </summary>
public sealed class AutoRefreshCollectionDecorator<T, TState> : CollectionDecoratorBase<T, TState>, ITrackerCollectionDecorator<object, object>
    where T : class
{
    private readonly HashSet<string> _names;
    private readonly AutoRefreshSubscribe<T, TState> _subscribe;
    private readonly AutoRefreshUnsubscribe<T, TState> _unsubscribe;
    private readonly PropertyChangedEventHandler _handler;
    private readonly HashSet<T> _items = new(ReferenceEqualityComparer.Instance);
    private DictionarySlim<object, object?>? _map = new();

    public AutoRefreshCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, ItemOrArray<string> names, AutoRefreshSubscribe<T, TState> subscribe,
        AutoRefreshUnsubscribe<T, TState> unsubscribe) : base(predicate)
    {
        _names = new HashSet<string>(names.ToArray(), StringComparer.Ordinal);
        _subscribe = subscribe;
        _unsubscribe = unsubscribe;
        _handler = OnPropertyChanged;
    }

    public override int Flags => 0;

    public bool ContainsKey(object key)
    {
        lock (this)
        {
            return key != null && _map.HasValue && _map.Value.ContainsKey(key);
        }
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        if (!update)
            return items;
        lock (this)
        {
            var current = new HashSet<T>(ReferenceEqualityComparer.Instance);
            foreach (var item in items)
            {
                var value = Predicate.Get(item);
                if (value.HasValue && value.Value != null)
                    current.Add(value.Value);
            }

            foreach (var item in _items)
            {
                if (!current.Contains(item))
                    _unsubscribe(item, _handler, State, ref _map);
            }

            foreach (var item in current)
            {
                if (!_items.Contains(item))
                    _subscribe(item, _handler, State, ref _map);
            }

            _items.Clear();
            _items.UnionWith(current);
        }

        return items;
    }

    protected override void OnDisposing()
    {
        lock (this)
        {
            foreach (var item in _items)
                _unsubscribe(item, _handler, State, ref _map);
            _items.Clear();
        }
    }

    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (_names.Count == 0 || string.IsNullOrEmpty(e.PropertyName) || _names.Contains(e.PropertyName))
            Invalidate();
    }
}

public delegate void AutoRefreshSubscribe<in T, TState>(T item, PropertyChangedEventHandler handler, TState state, ref DictionarySlim<object, object?>? map);

public delegate void AutoRefreshUnsubscribe<in T, TState>(object item, PropertyChangedEventHandler handler, TState state, ref DictionarySlim<object, object?>? map);

/// <summary>
/// Keeps one selected item among those the predicate takes, matched by key across resets; when the
/// selected item leaves, getDefault picks the next one.
/// </summary>
public sealed class TrackSelectedItemCollectionDecorator<T, TKey, TState> : CollectionDecoratorBase<T, TState>, ISelectedItemTracker<T>
{
    private readonly Func<T, TKey> _getKey;
    private readonly Action<ICollectionDecorator, T?, TState, IReadOnlyMetadataContext?>? _onChanged;
    private readonly Func<IEnumerable<T>, T?, TState, T?>? _getDefault;
    private readonly IEqualityComparer<TKey> _keyComparer;
    private readonly IEqualityComparer<T> _comparer;
    private List<T> _items = new();
    private T? _value;

    public TrackSelectedItemCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, Func<T, TKey> getKey,
        Action<ICollectionDecorator, T?, TState, IReadOnlyMetadataContext?>? onChanged, Func<IEnumerable<T>, T?, TState, T?>? getDefault, IEqualityComparer<TKey>? keyComparer,
        IEqualityComparer<T>? comparer) : base(predicate)
    {
        _getKey = getKey;
        _onChanged = onChanged;
        _getDefault = getDefault;
        _keyComparer = keyComparer ?? EqualityComparer<TKey>.Default;
        _comparer = comparer ?? EqualityComparer<T>.Default;
    }

    public override int Flags => 0;

    public T? Value => _value;

    public bool SetSelectedItem(T? value) => SetSelectedItem(value, null);

    public bool SetSelectedItem(T? value, IReadOnlyMetadataContext? metadata)
    {
        T? found = default;
        if (value != null)
        {
            var key = _getKey(value);
            var hasItem = false;
            foreach (var item in _items)
            {
                if (_keyComparer.Equals(_getKey(item), key))
                {
                    found = item;
                    hasItem = true;
                    break;
                }
            }

            if (!hasItem)
                return false;
        }

        Set(found, metadata);
        return true;
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        if (!update)
            return items;
        var current = new List<T>();
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            if (value.HasValue && value.Value != null)
                current.Add(value.Value);
        }

        _items = current;
        T? selected = default;
        var hasSelected = false;
        if (_value != null)
        {
            var key = _getKey(_value);
            foreach (var item in current)
            {
                if (_keyComparer.Equals(_getKey(item), key))
                {
                    selected = item;
                    hasSelected = true;
                    break;
                }
            }
        }

        if (!hasSelected)
            selected = _getDefault == null ? current.Count == 0 ? default : current[0] : _getDefault(current, _value, State);
        Set(selected, null);
        return items;
    }

    private void Set(T? value, IReadOnlyMetadataContext? metadata)
    {
        if (value == null ? _value == null : _value != null && _comparer.Equals(value, _value))
            return;
        _value = value;
        _onChanged?.Invoke(this, value, State, metadata);
    }
}
