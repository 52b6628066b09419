using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Tells the components of a collection that a batch update began.
/// </summary>
public class OnBeginBatchCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, OnBeginBatchCollectionRequest>
{
    public static readonly OnBeginBatchCollectionRequest Instance = new();

    protected OnBeginBatchCollectionRequest()
    {
    }
}
