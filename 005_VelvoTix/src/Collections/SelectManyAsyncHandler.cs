using System.Runtime.CompilerServices;
using VelvoTix.Collections.Interfaces;

namespace VelvoTix.Collections;

/// <summary>
/// Loads the items of one item of an async select-many into its own observable list; the list is
/// what the view shows in place of the item.
/// </summary>
public abstract class SelectManyAsyncHandler : IDisposable
{
    private static readonly ConditionalWeakTable<object, SelectManyAsyncHandler> Handlers = new();
    private readonly ObservableList<object> _items = new();
    private CancellationTokenSource? _cts;
    private int _disposed;

    protected SelectManyAsyncHandler()
    {
        Handlers.AddOrUpdate(_items, this);
    }

    public bool IsDisposed => _disposed != 0;

    public IReadOnlyObservableCollection<object> ObservableCollection => _items;

    /// <summary>
    /// The handler of the item whose loaded items are items.
    /// </summary>
    public static SelectManyAsyncHandler<T, TState, TItem>? TryGet<T, TState, TItem>(IEnumerable<object>? items, T item, TState state, TItem? _) =>
        items != null && Handlers.TryGetValue(items, out var handler) ? handler as SelectManyAsyncHandler<T, TState, TItem> : null;

    /// <summary>
    /// Loads the items again; a load still running is cancelled.
    /// </summary>
    public Task ReloadAsync()
    {
        if (IsDisposed)
            return Task.CompletedTask;
        var cts = new CancellationTokenSource();
        Interlocked.Exchange(ref _cts, cts)?.Cancel();
        return LoadAsync(cts.Token);
    }

    public void Dispose()
    {
        if (Interlocked.Exchange(ref _disposed, 1) != 0)
            return;
        Interlocked.Exchange(ref _cts, null)?.Cancel();
        _items.Dispose();
    }

    protected abstract ValueTask<IEnumerable<object>> SelectAsync(CancellationToken cancellationToken);

    protected abstract ValueTask<object?> GetErrorAsync(Exception exception, CancellationToken cancellationToken);

    private async Task LoadAsync(CancellationToken cancellationToken)
    {
        IEnumerable<object> items;
        try
        {
            items = await SelectAsync(cancellationToken).ConfigureAwait(false);
        }
        catch (Exception e) when (!cancellationToken.IsCancellationRequested)
        {
            var error = await GetErrorAsync(e, cancellationToken).ConfigureAwait(false);
            items = error == null ? [] : [error];
        }

        if (!cancellationToken.IsCancellationRequested && !IsDisposed)
            _items.Reset(items);
    }
}

public sealed class SelectManyAsyncHandler<T, TState, TItem> : SelectManyAsyncHandler
{
    public readonly T Item;
    public TState State;
    private readonly Func<SelectManyAsyncHandler<T, TState, TItem>, CancellationToken, ValueTask<IEnumerable<TItem>>> _selector;
    private readonly Func<SelectManyAsyncHandler<T, TState, TItem>, Exception, CancellationToken, ValueTask<object?>>? _getError;

    public SelectManyAsyncHandler(T item, TState state, Func<SelectManyAsyncHandler<T, TState, TItem>, CancellationToken, ValueTask<IEnumerable<TItem>>> selector,
        Func<SelectManyAsyncHandler<T, TState, TItem>, Exception, CancellationToken, ValueTask<object?>>? getError)
    {
        Item = item;
        State = state;
        _selector = selector;
        _getError = getError;
    }

    protected override async ValueTask<IEnumerable<object>> SelectAsync(CancellationToken cancellationToken)
    {
        var items = await _selector(this, cancellationToken).ConfigureAwait(false);
        var result = new List<object>();
        foreach (var item in items)
        {
            if (item != null)
                result.Add(item);
        }

        return result;
    }

    protected override ValueTask<object?> GetErrorAsync(Exception exception, CancellationToken cancellationToken) =>
        _getError == null ? default : _getError(this, exception, cancellationToken);
}
