namespace VelvoTix;

/// <summary>
/// Shared default values.
/// </summary>
public static class Default
{
    private static int _counter;

    /// <summary>
    /// A number unique within this process; each call gives the next one.
    /// </summary>
    public static int NextCounter() => Interlocked.Increment(ref _counter);

    public static IEnumerator<T> Enumerator<T>() => Enumerable.Empty<T>().GetEnumerator();

    public static IEnumerator<T> SingleItemEnumerator<T>(T item)
    {
        yield return item;
    }
}
