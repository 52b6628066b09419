using VelvoTix.Enums;

/// <summary>
/// The activity a network's API gives (NetworkApiSettings.Activity.cs): a coin's activity is its
/// address's (CoinActivity), the asset and project history of addresses (AddressHistory), the
/// staking transactions of addresses (TransactionHistory).
/// </summary>
internal sealed class NetworkFeatures : FlagsEnumBase<NetworkFeatures, long>
{
    public static readonly NetworkFeatures CoinActivity = new(1 << 0);

    public static readonly NetworkFeatures AddressHistory = new(1 << 1);

    public static readonly NetworkFeatures TransactionHistory = new(1 << 2);

    private NetworkFeatures(long value) : base(value, value)
    {
    }
}
