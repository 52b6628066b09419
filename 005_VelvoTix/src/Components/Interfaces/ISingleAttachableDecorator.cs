namespace VelvoTix.Components.Interfaces;

/// <summary>
/// A decorator of one owner that wraps its components of type TComponent for requests of type
/// TRequest.
/// </summary>
public interface ISingleAttachableDecorator<T, TComponent, TRequest> : IDecoratorComponentBase, ISingleAttachableComponent<T> where T : class where TComponent : class
{
}
