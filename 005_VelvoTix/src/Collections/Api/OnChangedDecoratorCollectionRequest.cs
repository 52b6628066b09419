/*
 * Immutable void request sent to an IReadOnlyObservableCollection to report that an item changed
 * under a given decorator. It carries the decorator, the item, its index, optional arguments and
 * whether the decorator itself is included.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public readonly struct OnChangedDecoratorCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnChangedDecoratorCollectionRequest>,
    ISupportReverseInvokeApiRequest<OnChangedDecoratorCollectionRequest>
{
    public readonly ICollectionDecorator Decorator;
    public readonly object? Item;
    public readonly int Index;
    /// <summary>
    /// Passed through as given; the constructor checks neither Item nor Index.
    /// </summary>
    public readonly object? Args;
    public readonly bool IncludeDecorator;

    public OnChangedDecoratorCollectionRequest(ICollectionDecorator decorator, object? item, int index, object? args, bool includeDecorator)
    {
        Decorator = decorator;
        Item = item;
        Index = index;
        Args = args;
        IncludeDecorator = includeDecorator;
    }
}
