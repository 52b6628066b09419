namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// Moves the values of a binding: UpdateTarget writes a source value to the target, UpdateSource
/// a value of the target to the source.
/// </summary>
public interface IBindingHandler
{
    void UpdateTarget(object? value);

    void UpdateSource(object? value);
}
