namespace VelvoTix.Collections.Interfaces;

public interface IReadOnlyObservableCollection<out T> : IReadOnlyObservableCollection, IReadOnlyCollection<T>
{
    new int Count { get; }

    int IReadOnlyObservableCollection.Count => Count;

    int IReadOnlyCollection<T>.Count => Count;

    Type IReadOnlyObservableCollection.ItemType => typeof(T);
}
