using VelvoTix.Api.Interfaces;
using VelvoTix.App.Interfaces;
using VelvoTix.Components.Interfaces;

namespace VelvoTix.Components.Api;

/// <summary>
/// Tells the application's components that an owner's component collection was created, so they
/// can add the components every owner of a kind needs.
/// </summary>
public readonly struct OnComponentCollectionInitialized : IVoidApiRequest<IDordelixApplication, OnComponentCollectionInitialized>
{
    public OnComponentCollectionInitialized(IComponentCollection collection)
    {
        Collection = collection;
    }

    public IComponentCollection Collection { get; }
}
