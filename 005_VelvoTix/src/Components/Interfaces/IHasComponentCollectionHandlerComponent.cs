namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component that reacts to the changes of the collection it is in.
/// </summary>
public interface IHasComponentCollectionHandlerComponent : IComponent
{
}
