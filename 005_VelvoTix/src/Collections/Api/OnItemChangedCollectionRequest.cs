/*
 * Immutable void request for an IReadOnlyObservableCollection that carries a changed item, its
 * index and optional arguments. Unlike the decorator requests, Item is non-nullable and no
 * decorator is named.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public readonly struct OnItemChangedCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnItemChangedCollectionRequest>,
    ISupportReverseInvokeApiRequest<OnItemChangedCollectionRequest>
{
    public readonly object Item;
    public readonly int Index;
    public readonly object? Args;

    public OnItemChangedCollectionRequest(object item, int index, object? args)
    {
        Item = item;
        Index = index;
        Args = args;
    }
}
