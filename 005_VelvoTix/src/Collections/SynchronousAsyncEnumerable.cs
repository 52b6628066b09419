namespace VelvoTix.Collections;

/// <summary>
/// Async enumerators over items that are already at hand; each move completes at once.
/// </summary>
public static class SynchronousAsyncEnumerable<T>
{
    public static IAsyncEnumerator<T> EmptyEnumerator => GetEnumerator(default);

    public static IAsyncEnumerator<T> GetEnumerator(ItemOrIEnumerable<T> items) => new Enumerator(items.GetEnumerator());

    private sealed class Enumerator(IEnumerator<T> enumerator) : IAsyncEnumerator<T>
    {
        public T Current => enumerator.Current;

        public ValueTask<bool> MoveNextAsync() => new(enumerator.MoveNext());

        public ValueTask DisposeAsync()
        {
            enumerator.Dispose();
            return default;
        }
    }
}
