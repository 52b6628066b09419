using VelvoTix.Enums;

/// <summary>
/// A staking pool's status, as the API names it ("active"…). The app names no status of its own
/// yet, so none is listed: a status is read with TryGetByName, which gives null for a name that
/// is not listed.
/// </summary>
internal sealed class AssetType2 : EnumBase<AssetType2, string>
{
    private AssetType2(string value) : base(value, value)
    {
    }
}
