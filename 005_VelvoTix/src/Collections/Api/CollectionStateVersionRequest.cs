using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Asks for the version of a collection's state, which moves on with each full reset.
/// </summary>
public class CollectionStateVersionRequest : IApiRequest<IReadOnlyObservableCollection, CollectionStateVersionRequest, int>
{
    public static readonly CollectionStateVersionRequest Instance = new();

    protected CollectionStateVersionRequest()
    {
    }
}
