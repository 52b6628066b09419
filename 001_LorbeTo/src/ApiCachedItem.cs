/// <summary>
/// A wallet's cached setting of one coin of an address (hidden or pinned).
/// </summary>
internal sealed class ApiCachedItem
{
    public ApiCachedItem(Coin coin, CachedItemFlags flags)
    {
        Coin = coin;
        Flags = flags;
    }

    public Coin Coin { get; }

    public CachedItemFlags Flags { get; }
}

[Flags]
internal enum CachedItemFlags
{
    None = 0,
    Hidden = 1,
    Pinned = 2
}
