using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Sent by a decorator that added an item of its own, so the stages after it see the addition.
/// </summary>
public readonly struct OnAddedDecoratorCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnAddedDecoratorCollectionRequest>
{
    public readonly ICollectionDecorator Decorator;
    public readonly object? Item;
    public readonly int Index;
    public readonly bool IncludeDecorator;

    public OnAddedDecoratorCollectionRequest(ICollectionDecorator decorator, object? item, int index, bool includeDecorator)
    {
        Decorator = decorator;
        Item = item;
        Index = index;
        IncludeDecorator = includeDecorator;
    }
}
