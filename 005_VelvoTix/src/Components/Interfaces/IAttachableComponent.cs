using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Components.Interfaces;

/// <summary>
/// Told when it joins an owner (OnAttaching before its owner is set, as a section is, then OnAttached)
/// and when it leaves one.
/// </summary>
public interface IAttachableComponent<in T> : IAttachableComponentBase, IComponent<T> where T : class
{
    void OnAttaching(T owner, IReadOnlyMetadataContext? metadata)
    {
    }

    void OnAttached(T owner, IReadOnlyMetadataContext? metadata)
    {
    }

    void OnDetached(T owner, IReadOnlyMetadataContext? metadata)
    {
    }
}
