using System.Runtime.CompilerServices;
using VelvoTix.Collections.Interfaces;

namespace VelvoTix.Collections.Decorators;

/// <summary>
/// Puts the items the selector gives in place of each item the predicate takes (null leaves the
/// item as it is). An observable set of items is followed: its changes rebuild the output. cleanup
/// gets the items of an item that left.
/// </summary>
public sealed class SelectManyCollectionDecorator<T, TState> : CollectionDecoratorBase<T, TState>
{
    private readonly Func<T, IEnumerable<object>?, ICollectionDecorator<TState>, IEnumerable<object>?> _selector;
    private readonly Action<T, IEnumerable<object>, ICollectionDecorator<TState>>? _cleanup;
    private readonly Dictionary<object, (T Item, IEnumerable<object>? Items)> _values = new(ReferenceEqualityComparer.Instance);
    private readonly Listener _listener;

    public SelectManyCollectionDecorator(ObservableCollectionPredicate<T, TState> predicate,
        Func<T, IEnumerable<object>?, ICollectionDecorator<TState>, IEnumerable<object>?> selector, Action<T, IEnumerable<object>, ICollectionDecorator<TState>>? cleanup) :
        base(predicate)
    {
        _selector = selector;
        _cleanup = cleanup;
        _listener = new Listener(this);
    }

    protected override IEnumerable<object> Apply(IEnumerable<object> items, bool update)
    {
        var result = new List<object>();
        Dictionary<object, (T Item, IEnumerable<object>? Items)>? current = update ? new(ReferenceEqualityComparer.Instance) : null;
        foreach (var item in items)
        {
            var value = Predicate.Get(item);
            if (!value.HasValue)
            {
                result.Add(item);
                continue;
            }

            IEnumerable<object>? selected;
            if (update)
            {
                if (!current!.TryGetValue(item, out var entry))
                {
                    _values.TryGetValue(item, out var old);
                    selected = _selector(value.Value!, old.Items, this);
                    if (old.Items != null && !ReferenceEquals(old.Items, selected))
                        Release(old.Item, old.Items);
                    if (selected != null && !ReferenceEquals(old.Items, selected) && selected is IReadOnlyObservableCollection observable)
                        observable.Components.TryAdd(_listener);
                    current[item] = (value.Value!, selected);
                }
                else
                    selected = entry.Items;
            }
            else
                selected = _values.TryGetValue(item, out var entry) ? entry.Items : null;

            if (selected == null)
                result.Add(item);
            else
            {
                foreach (var child in selected)
                    result.Add(child);
            }
        }

        if (update)
        {
            foreach (var pair in _values)
            {
                if (!current!.ContainsKey(pair.Key) && pair.Value.Items != null)
                    Release(pair.Value.Item, pair.Value.Items);
            }

            _values.Clear();
            foreach (var pair in current!)
                _values[pair.Key] = pair.Value;
        }

        return result;
    }

    protected override void OnDisposing()
    {
        foreach (var pair in _values)
        {
            if (pair.Value.Items != null)
                Release(pair.Value.Item, pair.Value.Items);
        }

        _values.Clear();
    }

    private void Release(T item, IEnumerable<object> items)
    {
        if (items is IReadOnlyObservableCollection observable)
            observable.Components.Remove(_listener);
        _cleanup?.Invoke(item, items, this);
    }

    private sealed class Listener(SelectManyCollectionDecorator<T, TState> decorator) : ICollectionChangedListener<object>
    {
        public void OnAdded(IReadOnlyObservableCollection<object> collection, object? item, int index) => decorator.Invalidate();

        public void OnReplaced(IReadOnlyObservableCollection<object> collection, object? oldItem, object? newItem, int index) => decorator.Invalidate();

        public void OnMoved(IReadOnlyObservableCollection<object> collection, object? item, int oldIndex, int newIndex) => decorator.Invalidate();

        public void OnRemoved(IReadOnlyObservableCollection<object> collection, object? item, int index) => decorator.Invalidate();

        public void OnReset(IReadOnlyObservableCollection<object> collection, IEnumerable<object>? items) => decorator.Invalidate();
    }
}
