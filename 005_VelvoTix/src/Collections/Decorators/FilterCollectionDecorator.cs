namespace VelvoTix.Collections.Decorators;

/// <summary>
/// Keeps the items its predicate takes for which condition holds; the items the predicate does not
/// take are kept too, unless removeOthers is set.
/// </summary>
public sealed class FilterCollectionDecorator<T, TState> : CollectionDecoratorBase<T, TState>
{
    private readonly Func<T, TState, bool>? _condition;
    private readonly bool _removeOthers;

    public FilterCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, Func<T, TState, bool>? condition, bool removeOthers) : base(predicate)
    {
        _condition = condition;
        _removeOthers = removeOthers;
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        var result = new List<object>();
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            if (value.HasValue ? _condition == null || _condition(value.Value!, State) : !_removeOthers)
                result.Add(item);
        }

        return result;
    }
}

/// <summary>
/// Of the items the predicate takes for which condition holds, keeps the first count; all others stay.
/// </summary>
public sealed class TakeCollectionDecorator<T, TState> : CollectionDecoratorBase<T, TState>
{
    private readonly int _count;
    private readonly Func<T, TState, bool>? _condition;

    public TakeCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, int count, Func<T, TState, bool>? condition) : base(predicate)
    {
        _count = count;
        _condition = condition;
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        var result = new List<object>();
        var taken = 0;
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            if (value.HasValue && (_condition == null || _condition(value.Value!, State)) && taken++ >= _count)
                continue;
            result.Add(item);
        }

        return result;
    }
}

/// <summary>
/// Sorts the items by the key of those the predicate takes; the others sort with the default key.
/// The sort is stable.
/// </summary>
public sealed class OrderByCollectionDecorator<T, TState, TKey> : CollectionDecoratorBase<T, TState>
{
    private readonly Func<T, TState, TKey> _getKey;
    private readonly IComparer<TKey> _comparer;

    public OrderByCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, Func<T, TState, TKey> getKey, IComparer<TKey>? comparer) : base(predicate)
    {
        _getKey = getKey;
        _comparer = comparer ?? Comparer<TKey>.Default;
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        var keyed = new List<(TKey Key, int Index, object Item)>();
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            keyed.Add((value.HasValue ? _getKey(value.Value!, State) : default!, keyed.Count, item));
        }

        keyed.Sort((x, y) =>
        {
            var result = _comparer.Compare(x.Key, y.Key);
            return result == 0 ? x.Index.CompareTo(y.Index) : result;
        });
        var output = new List<object>(keyed.Count);
        foreach (var value in keyed)
            output.Add(value.Item);
        return output;
    }
}

/// <summary>
/// Gives the items in reverse order.
/// </summary>
public sealed class ReverseCollectionDecorator<T, TState> : CollectionDecoratorBase<T, TState>
{
    public ReverseCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate) : base(predicate)
    {
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        var result = new List<object>(items);
        result.Reverse();
        return result;
    }
}
