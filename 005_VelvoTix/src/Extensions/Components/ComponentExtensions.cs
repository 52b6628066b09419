using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions.Components;

public static class ComponentExtensions
{
    /// <summary>
    /// The first component of type TComponent the owner holds, or null.
    /// </summary>
    public static TComponent? TryGetComponent<TComponent>(this IComponentOwner owner, IReadOnlyMetadataContext? metadata = null) where TComponent : class
    {
        var components = owner.Components.Get<TComponent>(metadata);
        return components.Count == 0 ? null : components.Item ?? components.List![0];
    }
}
