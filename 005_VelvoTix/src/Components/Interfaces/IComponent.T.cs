namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component meant for owners of type T.
/// </summary>
public interface IComponent<in T> : IComponent where T : class
{
}
