using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Asks whether a collection is in a batch update.
/// </summary>
public class IsInBatchCollectionRequest : IApiRequest<IReadOnlyObservableCollection, IsInBatchCollectionRequest, bool?>
{
    public static readonly IsInBatchCollectionRequest Instance = new();

    protected IsInBatchCollectionRequest()
    {
    }
}
