/// <summary>
/// A named address on a network, with its flags and the time it was last changed.
/// </summary>
internal sealed record CachedEntry(string Name, string Address, string Network, long Flags, long UpdateDate)
{
    public ItemKey GetKey() => new(Address, Network);
}
