using VelvoTix.Collections;
using VelvoTix.Collections.Decorators;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    /// <summary>
    /// Starts configuring a view of collection.
    /// </summary>
    public static ObservableCollectionConfiguration<T, UnitRef> Configure<T>(this IReadOnlyObservableCollection<T> collection) where T : class?
    {
        Should.NotBeNull(collection, nameof(collection));
        return new ObservableCollectionConfiguration<T, UnitRef>(new ObservableCollectionBuilder(collection),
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
}
