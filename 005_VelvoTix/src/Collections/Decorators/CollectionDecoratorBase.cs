using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Api;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;
using VelvoTix.Common.Api;
using VelvoTix.Extensions;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Collections.Decorators;

/// <summary>
/// Base of the decorators the configuration builds. A decorator keeps its output in the
/// collection's cache and works out its state from the whole sequence on each reset; any single
/// change makes it rebuild from its own slot on.
/// </summary>
public abstract class CollectionDecoratorBase<T, TState> : ICollectionDecorator<TState>,
    IApiHandlerComponent<IReadOnlyObservableCollection, OnDisposingRequest<IReadOnlyObservableCollection>, Unit>
{
    protected CollectionDecoratorBase(ObservableCollectionPredicate<T, TState> predicate)
    {
        Predicate = predicate;
    }

    public ObservableCollectionPredicate<T, TState> Predicate { get; }

    public TState State => Predicate.State;

    public int Index { get; set; }

    public virtual int Flags => 1;

    public IReadOnlyObservableCollection? Collection { get; private set; }

    public IEnumerable<object> Decorate(IReadOnlyObservableCollection collection, IEnumerable<object> items, IReadOnlyMetadataContext? metadata)
    {
        Collection = collection;
        return Apply(items, false);
    }

    public bool OnChanged(IReadOnlyObservableCollection collection, ref object? item, ref int index, ref object? args, IReadOnlyMetadataContext? metadata) => Invalidate(collection);

    public bool OnAdded(IReadOnlyObservableCollection collection, ref object? item, ref int index, IReadOnlyMetadataContext? metadata) => Invalidate(collection);

    public bool OnReplaced(IReadOnlyObservableCollection collection, ref object? oldItem, ref object? newItem, ref int index, IReadOnlyMetadataContext? metadata) =>
        Invalidate(collection);

    public bool OnMoved(IReadOnlyObservableCollection collection, ref object? item, ref int oldIndex, ref int newIndex, IReadOnlyMetadataContext? metadata) =>
        Invalidate(collection);

    public bool OnRemoved(IReadOnlyObservableCollection collection, ref object? item, ref int index, IReadOnlyMetadataContext? metadata) => Invalidate(collection);

    public bool OnReset(IReadOnlyObservableCollection collection, ref IEnumerable<object>? items, IReadOnlyMetadataContext? metadata)
    {
        Collection = collection;
        if (items != null)
            items = Apply(items, true);
        return true;
    }

    public Unit TryInvoke(OnDisposingRequest<IReadOnlyObservableCollection> request, IReadOnlyObservableCollection owner, IReadOnlyMetadataContext? metadata,
        CancellationToken cancellationToken)
    {
        OnDisposing();
        return default;
    }

    /// <summary>
    /// Called when the collection is disposed: the decorator lets go of what it tracks.
    /// </summary>
    protected virtual void OnDisposing()
    {
    }

    /// <summary>
    /// Rebuilds this decorator and the ones after it from the items before it.
    /// </summary>
    public void Invalidate() => Collection?.TryInvoke(new InvalidateDecoratorsCollectionRequest(this));

    /// <summary>
    /// The output for items. update is true on a reset: the decorator then updates its state and
    /// raises its callbacks.
    /// </summary>
    protected abstract IEnumerable<object> Apply(IEnumerable<object> items, bool update);

    private bool Invalidate(IReadOnlyObservableCollection collection)
    {
        Collection = collection;
        collection.TryInvoke(new InvalidateDecoratorsCollectionRequest(this));
        return false;
    }
}
