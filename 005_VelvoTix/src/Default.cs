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

    /// <summary>
    /// The shared identity selector of T.
    /// </summary>
    public static Func<T, T> Selector<T>() => SelectorHolder<T>.Instance;

    public static IEnumerator<T> Enumerator<T>() => Enumerable.Empty<T>().GetEnumerator();

    public static IEnumerator<T> SingleItemEnumerator<T>(T item)
    {
        yield return item;
    }

    private static class SelectorHolder<T>
    {
        public static readonly Func<T, T> Instance = static item => item;
    }
}
