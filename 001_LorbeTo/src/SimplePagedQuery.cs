using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A paged answer without options loaded by key (a page number, a cursor), as PagedQuery loads its
/// pages: the loader, next key and continue check are handed this query.
/// </summary>
internal sealed class SimplePagedQuery<TKey, T> : ApiResult<T>
{
    private readonly PagedQuery<TKey, T, CollectionResponseOptions> _pages;

    public SimplePagedQuery(TKey key, Func<SimplePagedQuery<TKey, T>, TKey, IReadOnlyMetadataContext?, CancellationToken, ValueTask<PooledReadOnlyList<T>>> loadPage,
        Func<SimplePagedQuery<TKey, T>, TKey, PooledReadOnlyList<T>, TKey> nextKey, int pageSize, bool isPaged,
        Func<SimplePagedQuery<TKey, T>, PooledReadOnlyList<T>, bool>? hasMore, CollectionResponseOptions options) =>
        _pages = new PagedQuery<TKey, T, CollectionResponseOptions>(key, (_, page, metadata, token) => loadPage(this, page, metadata, token),
            (_, page, items) => nextKey(this, page, items), pageSize, isPaged, hasMore == null ? null : (_, items) => hasMore(this, items), options);

    /// <summary>The number of items a page is asked with.</summary>
    public int PageSize => _pages.PageSize;

    /// <summary>The cursor of the next page, as the last page's answer gave it (null: none).</summary>
    public object? GetCursor() => _pages.GetCursor();

    public void SetCursor(object? cursor) => _pages.SetCursor(cursor);

    public override ValueTask<PooledReadOnlyList<T>> LoadNextPageAsync(IReadOnlyMetadataContext? metadata, CancellationToken cancellationToken) =>
        _pages.LoadNextPageAsync(metadata, cancellationToken);
}
