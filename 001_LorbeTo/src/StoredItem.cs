/// <summary>
/// A row of a SqliteTableStore: the item's key (its id and the network), two numbers and a payload.
/// </summary>
internal readonly struct StoredItem
{
    public readonly ItemKey wxs;
    public readonly int wxt;
    public readonly long wxu;
    public readonly byte[] Payload;

    public StoredItem(ItemKey key, int value, byte[] payload, long date)
    {
        wxs = key;
        wxt = value;
        Payload = payload;
        wxu = date;
    }
}
