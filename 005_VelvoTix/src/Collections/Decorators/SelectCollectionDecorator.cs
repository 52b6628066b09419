using System.Runtime.CompilerServices;

namespace VelvoTix.Collections.Decorators;

/// <summary>
/// Puts the selector's value in place of each item the predicate takes. The value made for an item
/// is handed back to the selector the next time, so it can be kept; with immutable set it is
/// reused as it is.
/// </summary>
public sealed class SelectCollectionDecorator<T, TState, TTo> : CollectionDecoratorBase<T, TState>
{
    private readonly Func<T, TTo?, TState, TTo> _selector;
    private readonly bool _immutable;
    private ConditionalWeakTable<object, object?> _values = new();

    public SelectCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate, Func<T, TTo?, TState, TTo> selector, bool immutable) : base(predicate)
    {
        _selector = selector;
        _immutable = immutable;
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        var result = new List<object>();
        var values = update ? new ConditionalWeakTable<object, object?>() : _values;
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            if (!value.HasValue)
            {
                result.Add(item);
                continue;
            }

            var hasOld = _values.TryGetValue(item, out var old);
            var selected = hasOld && _immutable ? old : _selector(value.Value!, hasOld ? (TTo?)old : default, State);
            values.AddOrUpdate(item, selected);
            if (selected != null)
                result.Add(selected);
        }

        if (update)
            _values = values;
        return result;
    }
}
