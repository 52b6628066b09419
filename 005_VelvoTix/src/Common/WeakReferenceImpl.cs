using VelvoTix.Common.Interfaces;

namespace VelvoTix.Common;

/// <summary>
/// A weak reference to one object.
/// </summary>
public sealed class WeakReferenceImpl : IWeakReference
{
    private readonly WeakReference _reference;

    public WeakReferenceImpl(object target)
    {
        _reference = new WeakReference(target);
    }

    public object? Target => _reference.Target;
}
