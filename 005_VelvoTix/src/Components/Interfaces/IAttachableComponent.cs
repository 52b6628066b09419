using VelvoTix.Metadata.Interfaces;

namespace VelvoTix.Components.Interfaces;

public interface IAttachableComponent<in T> : IAttachableComponentBase, IComponent<T> where T : class
{
    void OnAttached(T owner, IReadOnlyMetadataContext? metadata)
    {
    }

    void OnDetached(T owner, IReadOnlyMetadataContext? metadata)
    {
    }
}
