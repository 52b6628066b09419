/*
 * Declares asynchronous storage contracts, each a disposable IDataProvider with a string id, whose
 * entries are keyed by a string id or an ItemKey4. Every method takes a cancellation token. Every
 * update or save returns Task, every removal returns ValueTask<bool>, and most list reads come
 * back as a PooledReadOnlyList.
 */
using VelvoTix.Collections;
using VelvoTix.Common.Interfaces;

internal interface IKeyedDataSource : IDataProvider, IHasId<string>, IDisposable
{
    ValueTask<bool> ContainsAsync(string id, CancellationToken token);

    ValueTask<AssetInfo> GetAsync(string id, CancellationToken token);

    /// <summary>
    /// This overload selects items by a byte kind instead of by id and returns a list.
    /// </summary>
    ValueTask<PooledReadOnlyList<AssetInfo>> GetAsync(byte kind, CancellationToken token);

    Task UpdateAsync(AssetInfo item, CancellationToken token);

    ValueTask<bool> RemoveAsync(string id, CancellationToken token);
}

internal interface IRequestHandler : IDataProvider, IHasId<string>, IDisposable
{
    Task UpdateAsync(ItemKey4 key, AmountValue value, CancellationToken token);

    Task<bool> ExistsAsync(ItemKey4 key, CancellationToken token);

    /// <summary>
    /// The result is a nullable AmountValue, while ExistsAsync answers the same key with a bool.
    /// </summary>
    ValueTask<AmountValue?> GetAsync(ItemKey4 key, CancellationToken token);
}

internal interface IStoreCommands : IDataProvider, IHasId<string>, IDisposable
{
    Task UpdateAsync(PooledReadOnlyList<AssetRecord> records, CancellationToken token);

    /// <summary>
    /// There are two removal overloads: one takes only the id, and the other also takes a list of
    /// ItemKey4 keys.
    /// </summary>
    ValueTask<bool> RemoveAsync(string id, PooledReadOnlyList<ItemKey4> keys, CancellationToken token);

    ValueTask<bool> RemoveAsync(string id, CancellationToken token);

    ValueTask<PooledReadOnlyList<AssetRecord>> GetAsync(PooledReadOnlyList<ItemKey4> keys, CancellationToken token);
}

internal interface IPagedDataSource : IDataProvider, IHasId<string>, IDisposable
{
    /// <summary>
    /// Pages can be fetched either by a key and a count or by a page index.
    /// </summary>
    ValueTask<PooledReadOnlyList<PageItem>> GetPageAsync(ItemKey4 key, int count, CancellationToken token);

    ValueTask<PooledReadOnlyList<PageItem>> GetPageByIndexAsync(int index, CancellationToken token);

    Task UpdateAsync(PageItem item, CancellationToken token);

    ValueTask<bool> RemoveAsync(PageItem item, CancellationToken token);
}

internal interface IItemStore : IDataProvider, IHasId<string>, IDisposable
{
    ValueTask<ItemOrIReadOnlyList<HistoryFilter>> GetItemsAsync(CancellationToken token);

    Task SaveItemAsync(HistoryFilter item, CancellationToken token);
}

internal interface IBatchStore : IDataProvider, IHasId<string>, IDisposable
{
    Task SaveBatchAsync(ItemKey4 key, PooledReadOnlyList<BatchRecord> records, CancellationToken token);

    Task<bool> ExistsAsync(ItemKey4 key, CancellationToken token);

    ValueTask<PooledReadOnlyList<BatchRecord>> GetAsync(ItemKey4 key, CancellationToken token);
}
