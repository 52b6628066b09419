namespace VelvoTix.Collections;

public static class PooledReadOnlyList
{
    /// <summary>
    /// Builds the list of a collection expression.
    /// </summary>
    public static PooledReadOnlyList<T> Create<T>(ReadOnlySpan<T> items) => VelvoTix.Extensions.DordelixExtensions.ToPooledReadOnlyList(items);

    /// <summary>
    /// A pooled list of one item.
    /// </summary>
    public static PooledReadOnlyList<T> Get<T>(T item) => new(item);

    /// <summary>
    /// Shows a list that was not rented; disposing the result gives nothing back.
    /// </summary>
    public static PooledReadOnlyList<T> Unpooled<T>(T[] items) => new(items);

    public static PooledReadOnlyList<T> Unpooled<T>(IReadOnlyList<T> items) => items is T[] array ? new PooledReadOnlyList<T>(array) : new PooledReadOnlyList<T>(new ItemOrIReadOnlyList<T>(items));

    /// <summary>
    /// A list of the items of a sequence.
    /// </summary>
    public static PooledReadOnlyList<T> ToPooledReadOnlyList<T>(IEnumerable<T> items) => VelvoTix.Extensions.DordelixExtensions.ToPooledReadOnlyList(items);
}
