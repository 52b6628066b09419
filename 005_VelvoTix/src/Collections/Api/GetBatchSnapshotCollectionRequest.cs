using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Asks a collection in a batch update for the items it had when the batch began.
/// </summary>
public class GetBatchSnapshotCollectionRequest : IApiRequest<IReadOnlyObservableCollection, GetBatchSnapshotCollectionRequest, IEnumerable<object>?>
{
    public static readonly GetBatchSnapshotCollectionRequest Instance = new();

    protected GetBatchSnapshotCollectionRequest()
    {
    }
}
