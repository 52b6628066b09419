namespace VelvoTix.Common.Interfaces;

/// <summary>
/// An object that keeps a value for the framework in a field of its own.
/// </summary>
public interface IExternalValueHolder<T>
{
    T _Value { get; set; }
}
