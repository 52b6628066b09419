/*
 * Stateless void request for an IReadOnlyObservableCollection that carries no data. The protected
 * constructor leaves the shared Instance as the way to get one, except in subclasses.
 */
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

public class OnEndBatchCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnEndBatchCollectionRequest>,
    ISupportReverseInvokeApiRequest<OnEndBatchCollectionRequest>
{
    public static readonly OnEndBatchCollectionRequest Instance = new();

    protected OnEndBatchCollectionRequest()
    {
    }
}
