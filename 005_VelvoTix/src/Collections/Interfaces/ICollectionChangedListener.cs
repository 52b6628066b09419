namespace VelvoTix.Collections.Interfaces;

/// <summary>
/// Component of an observable collection told of each change after it happened.
/// </summary>
public interface ICollectionChangedListener<in T>
{
    void OnAdded(IReadOnlyObservableCollection<T> collection, T? item, int index);

    void OnReplaced(IReadOnlyObservableCollection<T> collection, T? oldItem, T? newItem, int index);

    void OnMoved(IReadOnlyObservableCollection<T> collection, T? item, int oldIndex, int newIndex);

    void OnRemoved(IReadOnlyObservableCollection<T> collection, T? item, int index);

    void OnReset(IReadOnlyObservableCollection<T> collection, IEnumerable<T>? items);
}

/// <summary>
/// Component of an observable collection told of each change before it happens.
/// </summary>
public interface ICollectionChangingListener<in T>
{
    void OnAdding(IReadOnlyObservableCollection<T> collection, T? item, int index);

    void OnReplacing(IReadOnlyObservableCollection<T> collection, T? oldItem, T? newItem, int index);

    void OnMoving(IReadOnlyObservableCollection<T> collection, T? item, int oldIndex, int newIndex)
    {
    }

    void OnRemoving(IReadOnlyObservableCollection<T> collection, T? item, int index);

    void OnResetting(IReadOnlyObservableCollection<T> collection, IEnumerable<T>? items);
}
