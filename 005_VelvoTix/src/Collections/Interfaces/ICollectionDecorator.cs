using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections.Interfaces;

/// <summary>
/// One stage of a decorated collection's chain: it turns the items of the stage before it into its
/// own items and maps each change of them. Returning false from a change ends that notification.
/// </summary>
public interface ICollectionDecorator
{
    /// <summary>
    /// The decorator's slot in the chain, set by the collection.
    /// </summary>
    int Index { get; set; }

    /// <summary>
    /// Cache = 1, SupportFindIndex = 2, TrackIndex = 4.
    /// </summary>
    int Flags => 0;

    bool HasAdditionalItems(IReadOnlyObservableCollection collection, IReadOnlyMetadataContext? metadata) => false;

    bool TryGetIndexes(IReadOnlyObservableCollection collection, IEnumerable<object> items, object item, bool ignoreDuplicates, ref ValueSpanBuilder<int> indexes,
        IReadOnlyMetadataContext? metadata) => false;

    IEnumerable<object> Decorate(IReadOnlyObservableCollection collection, IEnumerable<object> items, IReadOnlyMetadataContext? metadata);

    bool OnChanged(IReadOnlyObservableCollection collection, ref object? item, ref int index, ref object? args, IReadOnlyMetadataContext? metadata);

    bool OnAdded(IReadOnlyObservableCollection collection, ref object? item, ref int index, IReadOnlyMetadataContext? metadata);

    bool OnReplaced(IReadOnlyObservableCollection collection, ref object? oldItem, ref object? newItem, ref int index, IReadOnlyMetadataContext? metadata);

    bool OnMoved(IReadOnlyObservableCollection collection, ref object? item, ref int oldIndex, ref int newIndex, IReadOnlyMetadataContext? metadata);

    bool OnRemoved(IReadOnlyObservableCollection collection, ref object? item, ref int index, IReadOnlyMetadataContext? metadata);

    bool OnReset(IReadOnlyObservableCollection collection, ref IEnumerable<object>? items, IReadOnlyMetadataContext? metadata);
}

/// <summary>
/// A decorator that carries the state of the configuration it was built with.
/// </summary>
public interface ICollectionDecorator<out TState> : ICollectionDecorator
{
    TState State { get; }
}
