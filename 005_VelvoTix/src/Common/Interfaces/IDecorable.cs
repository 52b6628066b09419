namespace VelvoTix.Common.Interfaces;

/// <summary>
/// An object that can stand in for the model it decorates; Model is the next one in the chain of
/// decorators, and a model that decorates nothing is its own Model.
/// </summary>
public interface IDecorable<out T> where T : class
{
    IDecorable<T> Model => this;
}
