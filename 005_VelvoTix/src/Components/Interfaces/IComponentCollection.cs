using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Components.Interfaces;

/// <summary>
/// The ordered components of one owner: higher priority first, equal priorities in the order they
/// were added.
/// </summary>
public interface IComponentCollection : IComponentOwner<IComponentCollection>
{
    object Owner { get; }

    int Count { get; }

    bool TryAdd(object component, IReadOnlyMetadataContext? metadata = null);

    /// <summary>
    /// Adds a component that is not in the collection yet; one already there throws.
    /// </summary>
    void Add(object component, IReadOnlyMetadataContext? metadata = null)
    {
        if (!TryAdd(component, metadata))
            throw new ArgumentException($"{component} is already a component of {Owner}.", nameof(component));
    }

    bool Remove(object component, IReadOnlyMetadataContext? metadata = null);

    void Clear(IReadOnlyMetadataContext? metadata = null);

    ItemOrArray<TComponent> Get<TComponent>(IReadOnlyMetadataContext? metadata = null) where TComponent : class;

    /// <summary>
    /// The components of type TComponent that take part in requests of type TRequest of the owner.
    /// </summary>
    ItemOrArray<TComponent> Get<TOwner, TComponent, TRequest>(IReadOnlyMetadataContext? metadata = null) where TOwner : class where TComponent : class;

    /// <summary>
    /// The components of the owner that take part in a request of type TRequest, in their order.
    /// </summary>
    ItemOrArray<IApiProviderComponent<TOwner>> GetApiComponents<TOwner, TRequest>(TOwner owner) where TOwner : class, IApiProvider<TOwner>;
}
