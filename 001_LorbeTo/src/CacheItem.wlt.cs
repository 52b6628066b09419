/// <summary>
/// The sync half of CacheItem (ApiHandlerCacheComponent): a wallet's record by its cache key, with
/// the format of its data when it is to be saved; a record made from its key alone has no data and no
/// format (nothing to save).
/// </summary>
internal sealed partial class CacheItem
{
    public CacheItem(string key)
    {
        Id = key;
        Data = [];
    }

    public CacheItem(string key, int format, long version, byte[] data)
    {
        Id = key;
        Format = format;
        Version = version;
        Data = data;
        Updated = version;
    }

    public string Key => Id;

    public int? Format { get; }
}
