/*
 * Factory methods create a PooledBufferWriterSlim<T> with either the default capacity of 256 or a
 * given capacity, passing clearArray through.
 */
using VelvoTix.Extensions;
using JetBrains.Annotations;

namespace VelvoTix.Collections;

public class PooledBufferWriterSlim
{
    [MustDisposeResource]
    public static PooledBufferWriterSlim<T> Get<T>(bool clearArray) where T : unmanaged => new(initialCapacity: 256, clearArray);

    [MustDisposeResource]
    public static PooledBufferWriterSlim<T> Get<T>(bool clearArray, int initialCapacity) where T : unmanaged => new(initialCapacity, clearArray);
}
