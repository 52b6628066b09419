/*
 * Compares items by the reference identity of their unwrapped objects, so a wrapper and the object
 * it wraps count as equal. Hashing uses the identity hash of that same unwrapped object, keeping
 * it consistent with equality.
 */
using System.Runtime.CompilerServices;
using VelvoTix.Extensions;

namespace VelvoTix.CompositeUI;

internal sealed class SectionReferenceEqualityComparer : IEqualityComparer<object?>
{
    private SectionReferenceEqualityComparer()
    {
    }

    public static readonly SectionReferenceEqualityComparer Instance = new();

    public bool Equals(object? x, object? y) => x.Unwrap() == y.Unwrap();

    public int GetHashCode(object? obj) => RuntimeHelpers.GetHashCode(obj.Unwrap());
}
