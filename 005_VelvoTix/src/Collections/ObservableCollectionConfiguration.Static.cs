using System.Reflection;
using VelvoTix.Collections.Decorators;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections;

public static class ObservableCollectionConfiguration
{
    /// <summary>
    /// Starts configuring a view of collection.
    /// </summary>
    public static ObservableCollectionConfiguration<T, UnitRef> Configure<T>(this IReadOnlyObservableCollection<T> collection) where T : class?
    {
        Should.NotBeNull(collection, nameof(collection));
        return new ObservableCollectionConfiguration<T, UnitRef>(new ObservableCollectionBuilder((IReadOnlyObservableCollection<object>)collection),
            new ObservableCollectionPredicate<T, UnitRef>(UnitRef.Value, null));
    }

    public static ObservableCollectionConfiguration<T, TState> FirstOrDefault<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration,
        Action<ICollectionDecorator, FirstOrDefaultInfo<T>, TState> onChanged, Func<T, TState, bool>? condition = null, int priority = 0) =>
        configuration.Add(new FirstOrDefaultCollectionDecorator<T, TState>(configuration.Predicate, onChanged, condition));

    public static ObservableCollectionConfiguration<T, TState> TrackItems<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration, Action<T, TState>? onAdded,
        Action<T, TState>? onRemoved = null, IEqualityComparer<object?>? comparer = null) =>
        configuration.Add(new TrackItemsCollectionDecorator<T, TState>(configuration.Predicate, onAdded, onRemoved, comparer));

    public static ObservableCollectionConfiguration<T, TState> TrackSelectedItem<T, TKey, TState>(this ObservableCollectionConfiguration<T, TState> configuration, Func<T, TKey> getKey,
        out ISelectedItemTracker<T> tracker, Action<ICollectionDecorator, T?, TState, IReadOnlyMetadataContext?>? onChanged = null,
        Func<IEnumerable<T>, T?, TState, T?>? getDefault = null, IEqualityComparer<TKey>? keyComparer = null, IEqualityComparer<T>? comparer = null)
    {
        var decorator = new TrackSelectedItemCollectionDecorator<T, TKey, TState>(configuration.Predicate, getKey, onChanged, getDefault, keyComparer, comparer);
        tracker = decorator;
        return configuration.Add(decorator);
    }

    public static ObservableCollectionConfiguration<T, TState> AutoRefreshOnPropertyChanged<T, TState>(this ObservableCollectionConfiguration<T, TState> configuration,
        ItemOrArray<string> propertyNames, AutoRefreshSubscribe<T, TState> subscribe, AutoRefreshUnsubscribe<T, TState> unsubscribe, object? source = null) where T : class =>
        configuration.Add(new AutoRefreshCollectionDecorator<T, TState>(configuration.Predicate, propertyNames, subscribe, unsubscribe));

    internal static object Build<T>(ObservableCollectionBuilder builder)
    {
        var itemType = typeof(T).IsValueType ? typeof(object) : typeof(T);
        var method = typeof(ObservableCollectionConfiguration).GetMethod(nameof(BuildImpl), BindingFlags.NonPublic | BindingFlags.Static)!.MakeGenericMethod(itemType);
        return method.Invoke(null, [builder.Source, builder.Decorators, builder.Initializers])!;
    }

    private static object BuildImpl<TItem>(IReadOnlyObservableCollection<object> source, List<ICollectionDecorator> decorators, List<(object Initializer, object? State)> initializers)
        where TItem : class
    {
        var initializer = new PooledListSlim<(object Initializer, object? State)>();
        // The view shares the lock of its source and counts its own batch updates.
        initializer.Add(((Action<IReadOnlyObservableCollection<object>, object?>)AddComponents, source));
        foreach (var item in initializers)
            initializer.Add(item);
        var items = decorators.ToArray<object>();
        return new DecoratedObservableCollection<TItem>(source, items, new int[items.Length], false, false, initializer);
    }

    private static void AddComponents(IReadOnlyObservableCollection<object> collection, object? source)
    {
        collection.Components.TryAdd(new SynchronizableHandlerWrapper<IReadOnlyObservableCollection>((IReadOnlyObservableCollection)source!));
        collection.Components.TryAdd(new BatchUpdateCollectionManager());
    }
}
