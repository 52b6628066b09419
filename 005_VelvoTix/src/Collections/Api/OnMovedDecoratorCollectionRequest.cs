/*
 * Immutable void request for an IReadOnlyObservableCollection that reports an item moved under a
 * given decorator. It carries the item, its old and new index, and whether the decorator itself is
 * included.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public readonly struct OnMovedDecoratorCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnMovedDecoratorCollectionRequest>,
    ISupportReverseInvokeApiRequest<OnMovedDecoratorCollectionRequest>
{
    public readonly ICollectionDecorator Decorator;
    public readonly object? Item;
    /// <summary>
    /// Both indices are stored as given; nothing checks their range or that they differ.
    /// </summary>
    public readonly int OldIndex;
    public readonly int NewIndex;
    public readonly bool IncludeDecorator;

    public OnMovedDecoratorCollectionRequest(ICollectionDecorator decorator, object? item, int oldIndex, int newIndex, bool includeDecorator)
    {
        Decorator = decorator;
        Item = item;
        OldIndex = oldIndex;
        NewIndex = newIndex;
        IncludeDecorator = includeDecorator;
    }
}
