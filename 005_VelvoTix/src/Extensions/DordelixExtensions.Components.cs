using VelvoTix.Collections;
using VelvoTix.Components.Interfaces;
using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Extensions;

public static partial class DordelixExtensions
{
    public static bool AddComponent<T>(this IComponentOwner<T> owner, object component, IReadOnlyMetadataContext? metadata = null) where T : class =>
        owner.Components.TryAdd(component, metadata);

    public static bool AddComponent(this IComponentOwner owner, object component, IReadOnlyMetadataContext? metadata = null) =>
        owner.Components.TryAdd(component, metadata);

    public static bool TryAddComponent(this IComponentOwner owner, object component, IReadOnlyMetadataContext? metadata = null) =>
        owner.Components.TryAdd(component, metadata);

    public static bool RemoveComponent<T>(this IComponentOwner<T> owner, object component, IReadOnlyMetadataContext? metadata = null) where T : class =>
        owner.Components.Remove(component, metadata);

    public static bool RemoveComponent(this IComponentOwner owner, object component, IReadOnlyMetadataContext? metadata = null) =>
        owner.Components.Remove(component, metadata);

    /// <summary>
    /// Removes every component of type TComponent.
    /// </summary>
    public static void RemoveComponents<TComponent>(this IComponentOwner owner, IReadOnlyMetadataContext? metadata = null) where TComponent : class
    {
        foreach (var component in owner.Components.Get<TComponent>(metadata))
            owner.Components.Remove(component, metadata);
    }

    public static ItemOrArray<TComponent> GetComponents<TComponent>(this IComponentOwner owner, IReadOnlyMetadataContext? metadata = null) where TComponent : class =>
        owner.Components.Get<TComponent>(metadata);

    public static TComponent? GetComponentOptional<TComponent>(this IComponentOwner owner, IReadOnlyMetadataContext? metadata = null) where TComponent : class =>
        owner.TryGetComponent<TComponent>(metadata);

    /// <summary>
    /// The first component of type TComponent the owner holds, or null.
    /// </summary>
    public static TComponent? TryGetComponent<TComponent>(this IComponentOwner owner, IReadOnlyMetadataContext? metadata = null) where TComponent : class
    {
        var components = owner.Components.Get<TComponent>(metadata);
        return components.Count == 0 ? null : components.Item ?? components.List![0];
    }

    /// <summary>
    /// The first component of type TComponent, added first when there is none.
    /// </summary>
    public static TComponent GetOrAddComponent<TComponent>(this IComponentOwner owner, IReadOnlyMetadataContext? metadata = null) where TComponent : class, new()
    {
        lock (owner.Components)
        {
            var component = owner.TryGetComponent<TComponent>(metadata);
            if (component != null)
                return component;
            component = new TComponent();
            owner.Components.TryAdd(component, metadata);
            return component;
        }
    }
}
