using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Asks the collection's batch manager to enter a batch update; EndBatchCollectionRequest leaves it.
/// </summary>
public class BeginBatchCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, BeginBatchCollectionRequest>
{
    public static readonly BeginBatchCollectionRequest Instance = new();

    protected BeginBatchCollectionRequest()
    {
    }
}
