using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A paged answer loaded by key (a page number, a cursor): each page is loaded with the current
/// key, the next key is made from it and the page's items, and paging goes on while the continue
/// check (when given) holds. A failed load is kept (GetLastError) and answers an empty page.
/// </summary>
internal sealed class PagedQuery<TKey, TItem, TOptions> : ApiResult2<TItem, TOptions>
{
    private readonly Func<PagedQuery<TKey, TItem, TOptions>, TKey, IReadOnlyMetadataContext?, CancellationToken, ValueTask<PooledReadOnlyList<TItem>>> _loadPage;
    private readonly Func<PagedQuery<TKey, TItem, TOptions>, TKey, PooledReadOnlyList<TItem>, TKey> _nextKey;
    private readonly Func<PagedQuery<TKey, TItem, TOptions>, PooledReadOnlyList<TItem>, bool>? _hasMore;
    private readonly bool _isPaged;
    private TKey _key;
    private bool _isCompleted;
    private Exception? _error;
    private object? _cursor;

    public PagedQuery(TKey key, Func<PagedQuery<TKey, TItem, TOptions>, TKey, IReadOnlyMetadataContext?, CancellationToken, ValueTask<PooledReadOnlyList<TItem>>> loadPage,
        Func<PagedQuery<TKey, TItem, TOptions>, TKey, PooledReadOnlyList<TItem>, TKey> nextKey, int pageSize, bool isPaged,
        Func<PagedQuery<TKey, TItem, TOptions>, PooledReadOnlyList<TItem>, bool>? hasMore, TOptions options)
    {
        _key = key;
        _loadPage = loadPage;
        _nextKey = nextKey;
        PageSize = pageSize;
        _isPaged = isPaged;
        _hasMore = hasMore;
        Options = options;
    }

    /// <summary>The number of items a page is asked with.</summary>
    public int PageSize { get; }

    public TOptions Options { get; }

    /// <summary>The cursor of the next page, as the loader kept it from the last page's answer; null when it gave none.</summary>
    public object? GetCursor() => _cursor;

    public void SetCursor(object? cursor) => _cursor = cursor;

    /// <summary>The failure of the last load; null when it succeeded.</summary>
    public Exception? GetLastError() => _error;

    public override async ValueTask<PooledReadOnlyList<TItem>> LoadNextPageAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken)
    {
        if (_isCompleted)
            return default;
        PooledReadOnlyList<TItem> items;
        try
        {
            items = await _loadPage(this, _key, metadata, cancellationToken).ConfigureAwait(false);
            _error = null;
        }
        catch (Exception e) when (e is not OperationCanceledException)
        {
            _error = e;
            items = default;
        }

        // An empty page, a single-page answer or a failed continue check ends the paging.
        if (items.Count == 0 || !_isPaged || _hasMore != null && !_hasMore(this, items))
            _isCompleted = true;
        else
            _key = _nextKey(this, _key, items);
        return items;
    }
}
