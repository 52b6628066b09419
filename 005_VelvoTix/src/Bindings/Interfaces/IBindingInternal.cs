namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// A binding as the manager's components see it: with the key it is stored under (none when it
/// has no target member).
/// </summary>
public interface IBindingInternal : IBinding
{
    string? StorageKey { get; }
}
