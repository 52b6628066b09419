/*
 * Immutable void request for an IReadOnlyObservableCollection that asks for an item-changed
 * notification for a non-null item. The optional arguments default to null.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public readonly struct RaiseItemChangedCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, RaiseItemChangedCollectionRequest>,
    ISupportReverseInvokeApiRequest<RaiseItemChangedCollectionRequest>
{
    public readonly object Item;
    public readonly object? Args;

    public RaiseItemChangedCollectionRequest(object item, object? args = null)
    {
        Item = item;
        Args = args;
    }
}
