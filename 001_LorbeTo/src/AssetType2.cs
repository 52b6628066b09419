using VelvoTix.Enums;

/// <summary>
/// A staking pool's status, as the API names it: the two the staking screens tell apart
/// (PoolStatusValue), an open pool that takes stakes and a blocked one that takes offers only.
/// TryGetByName gives null for a name that is not listed; GetByName throws for it.
/// </summary>
internal sealed class AssetType2 : EnumBase<AssetType2, string>
{
    public static readonly AssetType2 Open = new("open");

    public static readonly AssetType2 Blocked = new("blocked");

    private AssetType2(string value) : base(value, value)
    {
    }
}
