using VelvoTix.Api.Interfaces;
using VelvoTix.Collections.Interfaces;

namespace VelvoTix.Collections.Api;

/// <summary>
/// Asks for the items of the chain up to the given decorator (including it when IncludeDecorator is set).
/// </summary>
public readonly struct DecorateCollectionRequest : IApiRequest<IReadOnlyObservableCollection, DecorateCollectionRequest, IEnumerable<object>>
{
    public readonly ICollectionDecorator? Decorator;
    public readonly bool IncludeDecorator;

    public DecorateCollectionRequest(ICollectionDecorator? decorator, bool includeDecorator)
    {
        Decorator = decorator;
        IncludeDecorator = includeDecorator;
    }
}
