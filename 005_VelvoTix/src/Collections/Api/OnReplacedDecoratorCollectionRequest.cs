/*
 * Immutable void request for an IReadOnlyObservableCollection that reports a replacement under a
 * given decorator. It carries the old and new item at one index and whether the decorator itself
 * is included.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public readonly struct OnReplacedDecoratorCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnReplacedDecoratorCollectionRequest>,
    ISupportReverseInvokeApiRequest<OnReplacedDecoratorCollectionRequest>
{
    public readonly ICollectionDecorator Decorator;
    /// <summary>
    /// Either item may be null; nothing checks that they differ.
    /// </summary>
    public readonly object? OldItem;
    public readonly object? NewItem;
    public readonly int Index;
    public readonly bool IncludeDecorator;

    public OnReplacedDecoratorCollectionRequest(ICollectionDecorator decorator, object? oldItem, object? newItem, int index, bool includeDecorator)
    {
        Decorator = decorator;
        OldItem = oldItem;
        NewItem = newItem;
        Index = index;
        IncludeDecorator = includeDecorator;
    }
}
