using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component that caches answers of the components after it; Invalidate drops them.
/// </summary>
public interface ICacheDecoratorComponentBase : IDecoratorComponentBase
{
    bool IsCacheable<TOwner>(TOwner owner, object getTypesProvider, IReadOnlyMetadataContext? metadata) where TOwner : class;

    void Invalidate(object? state, bool hard, IReadOnlyMetadataContext? metadata);
}
