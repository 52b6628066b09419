using VelvoTix.Collections.Decorators;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections;

/// <summary>
/// Builds a view of an observable collection step by step: each step adds a decorator that works on
/// the items the current predicate takes (For, ForWrapper, WithState pick them); Bind makes the
/// view. All steps of one chain share one builder.
/// </summary>
public readonly struct ObservableCollectionConfiguration<T, TState>
{
    private readonly ObservableCollectionBuilder _builder;

    internal ObservableCollectionConfiguration(ObservableCollectionBuilder builder, ObservableCollectionPredicate<T, TState> predicate)
    {
        _builder = builder;
        Predicate = predicate;
    }

    public ObservableCollectionPredicate<T, TState> Predicate { get; }

    public IReadOnlyObservableCollection<object> Source => _builder.Source;

    /// <summary>
    /// Drops the state, for steps that need none.
    /// </summary>
    public static implicit operator ObservableCollectionConfiguration<T, UnitRef>(ObservableCollectionConfiguration<T, TState> configuration) =>
        new(configuration._builder, configuration.Predicate.WithState(UnitRef.Value));

    public static explicit operator ObservableCollectionConfiguration<object?, TState>(ObservableCollectionConfiguration<T, TState> configuration) =>
        new(configuration._builder, new ObservableCollectionPredicate<object?, TState>(configuration.Predicate.State, null));

    public ObservableCollectionConfiguration<T2, TState> For<T2>(Func<object?, Optional<T2>>? predicate = null) =>
        new(_builder, new ObservableCollectionPredicate<T2, TState>(Predicate.State, predicate));

    public ObservableCollectionConfiguration<T2, TState2> For<T2, TState2>(ObservableCollectionPredicate<T2, TState2> predicate) => new(_builder, predicate);

    /// <summary>
    /// Takes the items that are, or wrap, a T2, as that T2.
    /// </summary>
    public ObservableCollectionConfiguration<T2, TState> ForWrapper<T2>() where T2 : class =>
        For<T2>(static o => VelvoTix.Extensions.DordelixExtensions.TryUnwrap<T2>(o) is { } t ? new Optional<T2>(t) : default);

    public ObservableCollectionConfiguration<T, TNewState> WithState<TNewState>(TNewState state) => new(_builder, Predicate.WithState(state));

    public ObservableCollectionConfiguration<T, TNewState> WithState<TNewState>(TNewState state, Func<object, TNewState, Optional<T>> predicate) =>
        new(_builder, ObservableCollectionPredicate<T, TNewState>.FromState(state, (o, s) => o == null ? default : predicate(o, s)));

    public ObservableCollectionConfiguration<T, UnitRef> NoState() => WithState(UnitRef.Value);

    /// <summary>
    /// Runs callback with the view and state once the view is made, before it is filled.
    /// </summary>
    public ObservableCollectionConfiguration<T, TState> WithCallback(Action<IReadOnlyObservableCollection<object>, object?> callback, object? state = null)
    {
        _builder.Initializers.Add((callback, state));
        return this;
    }

    public ObservableCollectionConfiguration<T, TState> Add(ICollectionDecorator decorator)
    {
        Should.NotBeNull(decorator, nameof(decorator));
        _builder.Decorators.Add(decorator);
        return this;
    }

    /// <summary>
    /// The last decorator added so far that is a TComponent.
    /// </summary>
    public ObservableCollectionConfiguration<T, TState> GetComponent<TComponent>(out TComponent component) where TComponent : class
    {
        for (var i = _builder.Decorators.Count - 1; i >= 0; i--)
        {
            if (_builder.Decorators[i] is TComponent c)
            {
                component = c;
                return this;
            }
        }

        ExceptionManager.ThrowObjectNotInitialized(typeof(TComponent));
        component = null!;
        return this;
    }

    public ObservableCollectionConfiguration<T, TState> Where(Func<T, TState, bool> condition) => Add(new FilterCollectionDecorator<T, TState>(Predicate, condition, false));

    /// <summary>
    /// Keeps only the items the predicate takes as T2.
    /// </summary>
    public ObservableCollectionConfiguration<T2, TState> OfType<T2>()
    {
        var result = For<T2>();
        result.Add(new FilterCollectionDecorator<T2, TState>(result.Predicate, null, true));
        return result;
    }

    public ObservableCollectionConfiguration<T, TState> Take(int count, Func<T, TState, bool>? condition = null) =>
        Add(new TakeCollectionDecorator<T, TState>(Predicate, count, condition));

    public ObservableCollectionConfiguration<T, TState> OrderBy<TKey>(Func<T, TState, TKey> getKey, IComparer<TKey>? comparer = null) =>
        Add(new OrderByCollectionDecorator<T, TState, TKey>(Predicate, getKey, comparer));

    public ObservableCollectionConfiguration<TTo, TState> Select<TTo>(Func<T, TTo?, TState, TTo> selector)
    {
        Add(new SelectCollectionDecorator<T, TState, TTo>(Predicate, selector, false));
        return new ObservableCollectionConfiguration<TTo, TState>(_builder, new ObservableCollectionPredicate<TTo, TState>(Predicate.State, null));
    }

    public ObservableCollectionConfiguration<TTo, TState> SelectImmutable<TTo>(Func<T, TState, TTo> selector)
    {
        Add(new SelectCollectionDecorator<T, TState, TTo>(Predicate, (item, _, state) => selector(item, state), true));
        return new ObservableCollectionConfiguration<TTo, TState>(_builder, new ObservableCollectionPredicate<TTo, TState>(Predicate.State, null));
    }

    public ObservableCollectionConfiguration<T, TState> SelectMany(Func<T, IEnumerable<object>?, ICollectionDecorator<TState>, IEnumerable<object>?> selector,
        Action<T, IEnumerable<object>, ICollectionDecorator<TState>>? cleanup = null) =>
        Add(new SelectManyCollectionDecorator<T, TState>(Predicate, selector, cleanup));

    /// <summary>
    /// Puts the items loaded by selector in place of each item the predicate takes; each item gets a
    /// SelectManyAsyncHandler that loads them (getError gives the item shown when loading fails).
    /// </summary>
    public ObservableCollectionConfiguration<TItem, TState> SelectManyAsync<TItem>(
        Func<SelectManyAsyncHandler<T, TState, TItem>, CancellationToken, ValueTask<IEnumerable<TItem>>> selector,
        Func<SelectManyAsyncHandler<T, TState, TItem>, Exception, CancellationToken, ValueTask<object?>>? getError = null,
        Func<SelectManyAsyncHandler<T, TState, TItem>, object?>? getLoadingItem = null, Action<T, TState, IEnumerable<object>>? cleanup = null)
    {
        Should.NotBeNull(selector, nameof(selector));
        Add(new SelectManyCollectionDecorator<T, TState>(Predicate, (item, oldItems, decorator) =>
        {
            if (SelectManyAsyncHandler.TryGet(oldItems, item, decorator.State, default(TItem)) is { IsDisposed: false })
                return oldItems;
            var handler = new SelectManyAsyncHandler<T, TState, TItem>(item, decorator.State, selector, getError);
            _ = handler.ReloadAsync();
            return handler.ObservableCollection;
        }, (item, items, decorator) =>
        {
            cleanup?.Invoke(item, decorator.State, items);
            SelectManyAsyncHandler.TryGet(items, item, decorator.State, default(TItem))?.Dispose();
        }));
        return new ObservableCollectionConfiguration<TItem, TState>(_builder, new ObservableCollectionPredicate<TItem, TState>(Predicate.State, null));
    }

    public ObservableCollectionConfiguration<T, TState> WithHeadersFooters(ItemOrIReadOnlyList<object> header, ItemOrIReadOnlyList<object> footer = default) =>
        Add(new HeaderFooterCollectionDecorator(header, footer));

    public ObservableCollectionConfiguration<T, TState> Any(Action<ICollectionDecorator, bool, TState> onChanged, Func<T, TState, bool>? condition = null, int priority = 0) =>
        Add(new AnyCollectionDecorator<T, TState>(Predicate, onChanged, condition));

    /// <summary>
    /// Makes the view; a reversed view lists the items last to first.
    /// </summary>
    public IReadOnlyObservableCollection<T> Bind(bool isReadOnly = true, bool isReversed = false)
    {
        if (isReversed)
            Add(new ReverseCollectionDecorator<T, TState>(Predicate));
        return (IReadOnlyObservableCollection<T>)ObservableCollectionConfiguration.Build<T>(_builder);
    }
}

internal sealed class ObservableCollectionBuilder(IReadOnlyObservableCollection<object> source)
{
    public readonly IReadOnlyObservableCollection<object> Source = source;
    public readonly List<ICollectionDecorator> Decorators = new();
    public readonly List<(object Initializer, object? State)> Initializers = new();
}
