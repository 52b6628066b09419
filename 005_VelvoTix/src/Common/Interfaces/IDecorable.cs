namespace VelvoTix.Common.Interfaces;

/// <summary>
/// An object that can stand in for the model it decorates; Model is that model.
/// </summary>
public interface IDecorable<out T> where T : class
{
    IDecorable<T> Model { get; }
}
