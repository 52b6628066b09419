using VelvoTix.Collections.Interfaces;

namespace VelvoTix.Collections;

/// <summary>
/// Tells every listener of a set of components about one change, in their order.
/// </summary>
public static class CollectionListenerExtensions
{
    public static void OnAdded<T>(this ItemOrArray<ICollectionChangedListener<T>> listeners, IReadOnlyObservableCollection<T> collection, T? item, int index)
    {
        foreach (var listener in listeners)
            listener.OnAdded(collection, item, index);
    }

    public static void OnReplaced<T>(this ItemOrArray<ICollectionChangedListener<T>> listeners, IReadOnlyObservableCollection<T> collection, T? oldItem, T? newItem, int index)
    {
        foreach (var listener in listeners)
            listener.OnReplaced(collection, oldItem, newItem, index);
    }

    public static void OnMoved<T>(this ItemOrArray<ICollectionChangedListener<T>> listeners, IReadOnlyObservableCollection<T> collection, T? item, int oldIndex, int newIndex)
    {
        foreach (var listener in listeners)
            listener.OnMoved(collection, item, oldIndex, newIndex);
    }

    public static void OnRemoved<T>(this ItemOrArray<ICollectionChangedListener<T>> listeners, IReadOnlyObservableCollection<T> collection, T? item, int index)
    {
        foreach (var listener in listeners)
            listener.OnRemoved(collection, item, index);
    }

    public static void OnReset<T>(this ItemOrArray<ICollectionChangedListener<T>> listeners, IReadOnlyObservableCollection<T> collection, IEnumerable<T>? items)
    {
        foreach (var listener in listeners)
            listener.OnReset(collection, items);
    }

    public static void OnAdding<T>(this ItemOrArray<ICollectionChangingListener<T>> listeners, IReadOnlyObservableCollection<T> collection, T? item, int index)
    {
        foreach (var listener in listeners)
            listener.OnAdding(collection, item, index);
    }

    public static void OnReplacing<T>(this ItemOrArray<ICollectionChangingListener<T>> listeners, IReadOnlyObservableCollection<T> collection, T? oldItem, T? newItem, int index)
    {
        foreach (var listener in listeners)
            listener.OnReplacing(collection, oldItem, newItem, index);
    }

    public static void OnMoving<T>(this ItemOrArray<ICollectionChangingListener<T>> listeners, IReadOnlyObservableCollection<T> collection, T? item, int oldIndex, int newIndex)
    {
        foreach (var listener in listeners)
            listener.OnMoving(collection, item, oldIndex, newIndex);
    }

    public static void OnRemoving<T>(this ItemOrArray<ICollectionChangingListener<T>> listeners, IReadOnlyObservableCollection<T> collection, T? item, int index)
    {
        foreach (var listener in listeners)
            listener.OnRemoving(collection, item, index);
    }

    public static void OnResetting<T>(this ItemOrArray<ICollectionChangingListener<T>> listeners, IReadOnlyObservableCollection<T> collection, IEnumerable<T>? items)
    {
        foreach (var listener in listeners)
            listener.OnResetting(collection, items);
    }
}
