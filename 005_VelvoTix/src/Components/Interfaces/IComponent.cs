namespace VelvoTix.Components.Interfaces;

/// <summary>
/// Anything that can be added to a component owner.
/// </summary>
public interface IComponent
{
}
