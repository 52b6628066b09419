using VelvoTix.Enums;

/// <summary>
/// What a staking transaction of an address did, as the transactions API names it
/// (TransactionApiHandler2, AssetTransferActivity); a transaction of another type is not listed.
/// </summary>
internal sealed class AssetType : EnumBase<AssetType, string>
{
    public static readonly AssetType Stake = new("Stake");

    public static readonly AssetType Unstake = new("Unstake");

    public static readonly AssetType Withdraw = new("Withdraw");

    public static readonly AssetType Reward = new("Reward");

    private AssetType(string value) : base(value, value)
    {
    }
}
