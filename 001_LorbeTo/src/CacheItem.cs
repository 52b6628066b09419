/// <summary>
/// A synced record as the sync-state provider hands it on: its id, version, data and the Unix time
/// of its last update.
/// </summary>
internal sealed partial class CacheItem
{
    public CacheItem(string id, int version, byte[] data, long updated)
    {
        Id = id;
        Version = version;
        // The record's version is the format its data was saved in (ContactUploadHandler sends an
        // item's Format as it), which ApiHandlerCacheComponent reads the data by.
        Format = version;
        Data = data;
        Updated = updated;
    }

    public string Id { get; }

    public long? Version { get; }

    public byte[] Data { get; }

    public long Updated { get; }

    // A wallet's record as ApiHandlerCacheComponent syncs it: by its cache key, with
    // the format of its data when it is to be saved; a record made from its key alone has no data and no
    // format (nothing to save).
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
