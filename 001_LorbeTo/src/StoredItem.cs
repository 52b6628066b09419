/// <summary>
/// A row of a SqliteTableStore: the item's key (its id and the network), two numbers and a payload.
/// </summary>
internal readonly struct StoredItem
{
    public readonly ItemKey Key;
    public readonly int Value;
    public readonly long Date;
    public readonly byte[] Payload;

    public StoredItem(ItemKey key, int value, byte[] payload, long date)
    {
        Key = key;
        Value = value;
        Payload = payload;
        Date = date;
    }
}
