namespace VelvoTix.Collections;

/// <summary>
/// Async enumerators over items that are already at hand; each move completes at once. Once
/// disposed, an enumerator runs over its items again from the start, so one instance can be handed
/// to each of several consumers in turn.
/// </summary>
public static class SynchronousAsyncEnumerable<T>
{
    public static IAsyncEnumerator<T> EmptyEnumerator => GetEnumerator(default);

    public static IAsyncEnumerator<T> GetEnumerator(ItemOrIEnumerable<T> items) => new Enumerator(items);

    private sealed class Enumerator(ItemOrIEnumerable<T> items) : IAsyncEnumerator<T>
    {
        private IEnumerator<T>? _enumerator;

        public T Current => _enumerator == null ? default! : _enumerator.Current;

        public ValueTask<bool> MoveNextAsync() => new((_enumerator ??= items.GetEnumerator()).MoveNext());

        public ValueTask DisposeAsync()
        {
            _enumerator?.Dispose();
            _enumerator = null;
            return default;
        }
    }
}
