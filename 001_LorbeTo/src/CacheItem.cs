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
        Data = data;
        Updated = updated;
    }

    public string Id { get; }

    public long? Version { get; }

    public byte[] Data { get; }

    public long Updated { get; }
}
