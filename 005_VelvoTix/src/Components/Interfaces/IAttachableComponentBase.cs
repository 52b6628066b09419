namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A component that is told when it is added to or removed from an owner.
/// </summary>
public interface IAttachableComponentBase : IComponent
{
}
