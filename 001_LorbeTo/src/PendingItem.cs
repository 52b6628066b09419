using System;
using System.Threading.Tasks;
using VelvoTix.Collections;

/// <summary>
/// One feature database's part of a storage session: the handler that ends it, with its state and
/// connection. The handler is called with true to commit and with false to roll back.
/// </summary>
internal readonly struct PendingItem : IAsyncDisposable
{
    private readonly Func<object, object, bool, ValueTask> _handler;
    private readonly object _state;
    private readonly object _connection;

    public PendingItem(Func<object, object, bool, ValueTask> handler, object state, object connection)
    {
        _handler = handler;
        _state = state;
        _connection = connection;
    }

    /// <summary>
    /// Stores the item in three slots: handler, state, connection.
    /// </summary>
    public void AddTo(ref PooledListSlim<object> items)
    {
        items.Add(_handler);
        items.Add(_state);
        items.Add(_connection);
    }

    public static PendingItem Get(ref PooledListSlim<object> items, int index) =>
        new((Func<object, object, bool, ValueTask>)items[index], items[index + 1], items[index + 2]);

    /// <summary>
    /// Reads every item of the slots and releases the list.
    /// </summary>
    public static PendingItem[] ToArray(ref PooledListSlim<object> items)
    {
        var result = new PendingItem[items.Count / 3];
        for (var i = 0; i < result.Length; i++)
            result[i] = Get(ref items, i * 3);
        items.Dispose();
        return result;
    }

    public ValueTask CompleteAsync(bool commit) => _handler(_state, _connection, commit);

    public ValueTask DisposeAsync() => CompleteAsync(false);
}
