namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component that wraps the components after it.
/// </summary>
public interface IDecoratorComponentBase : IComponent
{
}
