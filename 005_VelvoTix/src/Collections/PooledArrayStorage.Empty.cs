/*
 * Holds one shared per-type storage, marked empty by version -1.
 */
namespace VelvoTix.Collections;

internal static class PooledArrayStorage<T>
{
    public static readonly PooledArrayStorage Empty = new()
    {
        Array = Array.Empty<T>(),
        Version = -1
    };
}
