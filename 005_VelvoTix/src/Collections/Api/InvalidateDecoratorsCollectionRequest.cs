using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;
using VelvoTix.Common;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Rebuilds the chain from the given decorator on; with no decorator the whole collection resets.
/// </summary>
public readonly struct InvalidateDecoratorsCollectionRequest : IVoidApiRequest<IReadOnlyObservableCollection, InvalidateDecoratorsCollectionRequest>
{
    public readonly ICollectionDecorator? Decorator;

    public InvalidateDecoratorsCollectionRequest(ICollectionDecorator? decorator)
    {
        Decorator = decorator;
    }
}
