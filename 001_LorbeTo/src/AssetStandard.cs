using VelvoTix.Enums;

/// <summary>
/// The token standard an endpoint's asset follows, as the API names it; Unknown for any other.
/// </summary>
internal sealed class AssetStandard : EnumBase<AssetStandard, string>
{
    public static readonly AssetStandard Unknown = new("unknown");

    public static readonly AssetStandard Erc721 = new("ERC-721");

    public static readonly AssetStandard Erc1155 = new("ERC-1155");

    private AssetStandard(string value) : base(value, value)
    {
    }
}
