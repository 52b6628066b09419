namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// Marks a target whose bindings are not kept in the binding storage.
/// </summary>
public interface ISuppressBindingStorageTarget
{
}
