namespace VelvoTix.Common.Interfaces;

/// <summary>
/// A weak reference that can be shared; Target is null once the object is gone or released.
/// </summary>
public interface IWeakReference
{
    object? Target { get; }
}
