using System;
using System.Threading;
using System.Threading.Tasks;
using VelvoTix.Enums;

/// <summary>
/// A storage session over the databases of some features: CommitAsync commits the work done in it;
/// disposing it without a commit rolls that work back.
/// </summary>
internal sealed partial class ApiSession : IAsyncDisposable
{
    private readonly PendingItem[] _items;
    private bool _isCompleted;

    public ApiSession(EnumFlags<ApiFeature> flags, PendingItem[] items)
    {
        Flags = flags;
        _items = items;
    }

    public EnumFlags<ApiFeature> Flags { get; }

    public async ValueTask CommitAsync(CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        if (_isCompleted)
            return;
        _isCompleted = true;
        var index = 0;
        try
        {
            for (; index < _items.Length; index++)
                await _items[index].CompleteAsync(true).ConfigureAwait(false);
        }
        catch
        {
            RunCallbacks(false);
            // The features not yet committed are rolled back.
            for (index++; index < _items.Length; index++)
                await _items[index].CompleteAsync(false).ConfigureAwait(false);
            throw;
        }

        RunCallbacks(true);
    }

    public async ValueTask DisposeAsync()
    {
        if (_isCompleted)
            return;
        _isCompleted = true;
        foreach (var item in _items)
            await item.DisposeAsync().ConfigureAwait(false);
        RunCallbacks(false);
    }
}
