namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component that says which requests of its owner it takes part in.
/// </summary>
public interface ISupportRequestComponent<in T> : IComponent<T> where T : class
{
    bool IsRequestSupported(T owner, ComponentDescriptor descriptor);
}
