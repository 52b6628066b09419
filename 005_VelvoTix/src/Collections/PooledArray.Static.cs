namespace VelvoTix.Collections;

public static class PooledArray
{
    /// <summary>
    /// An array of the items that is not taken from the pool (a copy of them).
    /// </summary>
    public static PooledArray<T> Unpooled<T>(T[] items) => new(new ReadOnlySpan<T>(items));
}
