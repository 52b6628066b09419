namespace VelvoTix.Common.Interfaces;

/// <summary>
/// An object that stands for another one, Target.
/// </summary>
public interface IWrapper<out T>
{
    T Target { get; }
}
