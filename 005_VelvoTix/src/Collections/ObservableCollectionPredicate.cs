using VelvoTix.Common;

namespace VelvoTix.Collections;

/// <summary>
/// Decides which items of a collection a configuration step works on, and as what: Get gives the
/// item as T, or nothing for an item the step leaves alone. State travels along with it.
/// </summary>
public readonly struct ObservableCollectionPredicate<T, TState>
{
    private readonly Delegate? _predicate;

    public ObservableCollectionPredicate(TState state, Func<object?, Optional<T>>? predicate)
    {
        State = state;
        _predicate = predicate;
    }

    private ObservableCollectionPredicate(TState state, Delegate? predicate, bool _)
    {
        State = state;
        _predicate = predicate;
    }

    /// <summary>
    /// A predicate that is given the state along with each item.
    /// </summary>
    public static ObservableCollectionPredicate<T, TState> FromState(TState state, Func<object?, TState, Optional<T>> predicate) => new(state, predicate, true);

    public TState State { get; }

    public Optional<T> Get(object? item) =>
        _predicate switch
        {
            Func<object?, Optional<T>> f => f(item),
            Func<object?, TState, Optional<T>> f => f(item, State),
            _ => item is T t ? new Optional<T>(t) : default
        };

    public ObservableCollectionPredicate<T, TNewState> WithState<TNewState>(TNewState state)
    {
        if (_predicate is Func<object?, TState, Optional<T>> f)
        {
            var oldState = State;
            return new ObservableCollectionPredicate<T, TNewState>(state, o => f(o, oldState));
        }

        return new ObservableCollectionPredicate<T, TNewState>(state, (Func<object?, Optional<T>>?)_predicate);
    }
}
