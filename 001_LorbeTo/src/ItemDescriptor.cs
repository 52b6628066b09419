/// <summary>
/// A token as its owner saves it: key (address and network), symbol, decimals, names, icon,
/// priority, flags and extra text.
/// </summary>
internal readonly struct ItemDescriptor
{
    public ItemDescriptor(string ownerId, ItemKey key, string symbol, int decimals, string nativeName, string icon, int priority, long flags, string? metadata)
    {
        OwnerId = ownerId;
        Key = key;
        Symbol = symbol;
        Decimals = decimals;
        NativeName = nativeName;
        Icon = icon;
        Priority = priority;
        Flags = flags;
        Metadata = metadata;
    }

    public string OwnerId { get; }

    public ItemKey Key { get; }

    public string Symbol { get; }

    public int Decimals { get; }

    public string NativeName { get; }

    public string Icon { get; }

    public int Priority { get; }

    public long Flags { get; }

    public string? Metadata { get; }
}
