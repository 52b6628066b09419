namespace VelvoTix.Bindings.Interfaces;

/// <summary>
/// A request to build the bindings that an expression of type T describes on a target.
/// </summary>
public interface IBuildBindingsApiRequest<out T>
{
    object Target { get; }

    T Expression { get; }
}
