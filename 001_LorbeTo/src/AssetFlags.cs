using VelvoTix.Enums;

/// <summary>
/// Flags of an asset: a collectible (NFT) or another kind, and the transfer methods it supports.
/// </summary>
internal sealed class AssetFlags : FlagsEnumBase<AssetFlags, long>
{
    public static readonly AssetFlags Nft = new(1 << 0);

    public static readonly AssetFlags Other = new(1 << 1);

    public static readonly AssetFlags Transfer = new(1 << 2);

    public static readonly AssetFlags TransferFrom = new(1 << 3);

    private AssetFlags(long value, string? name = null) : base(value, value, name)
    {
    }
}
