/*
 * Immutable void request for an IReadOnlyObservableCollection that reports an item removed under a
 * given decorator. It carries the item, its former index and whether the decorator itself is
 * included.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public readonly struct OnRemovedDecoratorCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnRemovedDecoratorCollectionRequest>,
    ISupportReverseInvokeApiRequest<OnRemovedDecoratorCollectionRequest>
{
    public readonly ICollectionDecorator Decorator;
    public readonly object? Item;
    /// <summary>
    /// Stored as given, with no range check.
    /// </summary>
    public readonly int Index;
    public readonly bool IncludeDecorator;

    public OnRemovedDecoratorCollectionRequest(ICollectionDecorator decorator, object? item, int index, bool includeDecorator)
    {
        Decorator = decorator;
        Item = item;
        Index = index;
        IncludeDecorator = includeDecorator;
    }
}
