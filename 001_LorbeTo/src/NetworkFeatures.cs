using VelvoTix.Enums;

/// <summary>
/// What the app's APIs serve for a network (NetworkActivityExtensions.Features): a coin's activity
/// is its address's (CoinActivity), the asset and project history of addresses (AddressHistory),
/// the staking transactions of addresses (TransactionHistory), the NFT and token lists
/// (Nft, ApiSyncComponent).
/// </summary>
internal sealed class NetworkFeatures : FlagsEnumBase<NetworkFeatures, long>
{
    public static readonly NetworkFeatures CoinActivity = new(1 << 0);

    public static readonly NetworkFeatures AddressHistory = new(1 << 1);

    public static readonly NetworkFeatures TransactionHistory = new(1 << 2);

    public static readonly NetworkFeatures Nft = new(1 << 3);

    private NetworkFeatures(long value) : base(value, value)
    {
    }
}
