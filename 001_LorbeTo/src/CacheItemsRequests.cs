using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks the API service for the synced records of the wallets' cache keys, newer than the versions
/// given (null: none yet); a service without the sync API answers none.
/// </summary>
internal sealed class LoadCacheItemsRequest : IApiRequestBase<ApiOwner, LoadCacheItemsRequest, ValueTask<PooledReadOnlyList<CacheItem>>>
{
    public LoadCacheItemsRequest(PooledDictionarySlim<string, long?> versions)
    {
        Versions = versions;
    }

    public PooledDictionarySlim<string, long?> Versions { get; }
}

/// <summary>
/// Asks the API service to keep the wallets' changed records with the sync API.
/// </summary>
internal sealed class SaveCacheItemsRequest : IVoidAsyncApiRequest<ApiOwner, SaveCacheItemsRequest>
{
    public SaveCacheItemsRequest(PooledItemOrList<CacheItem> items)
    {
        Items = items;
    }

    public PooledItemOrList<CacheItem> Items { get; }
}
