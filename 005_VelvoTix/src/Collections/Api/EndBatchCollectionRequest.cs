using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Asks the collection's batch manager to leave a batch update.
/// </summary>
public class EndBatchCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, EndBatchCollectionRequest>
{
    public static readonly EndBatchCollectionRequest Instance = new();

    protected EndBatchCollectionRequest()
    {
    }
}
