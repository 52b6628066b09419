namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// A binding between a target member and its sources; disposing it ends it.
/// </summary>
public interface IBinding : IDisposable
{
    /// <summary>
    /// The target as the binding holds it: the object, or a weak reference to it.
    /// </summary>
    object? GetTargetRaw();
}
