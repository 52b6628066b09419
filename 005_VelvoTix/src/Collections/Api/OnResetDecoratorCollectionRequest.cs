/*
 * Immutable void request for an IReadOnlyObservableCollection that reports a reset under a given
 * decorator. It carries the new item sequence and whether the decorator itself is included.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public readonly struct OnResetDecoratorCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnResetDecoratorCollectionRequest>,
    ISupportReverseInvokeApiRequest<OnResetDecoratorCollectionRequest>
{
    public readonly ICollectionDecorator Decorator;
    /// <summary>
    /// The sequence is stored as passed, neither copied nor enumerated here.
    /// </summary>
    public readonly IEnumerable<object?> Items;
    public readonly bool IncludeDecorator;

    public OnResetDecoratorCollectionRequest(ICollectionDecorator decorator, IEnumerable<object?> items, bool includeDecorator)
    {
        Decorator = decorator;
        Items = items;
        IncludeDecorator = includeDecorator;
    }
}
