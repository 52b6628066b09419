using VelvoTix.Enums;

/// <summary>
/// What a network is known by for prices: a test network's coins have no exchange rate.
/// </summary>
internal sealed class NetworkFeature : EnumBase<NetworkFeature, int>
{
    /// <summary>A network whose coins have no market (the app's second substrate network).</summary>
    public static readonly NetworkFeature Testnet = new(1, nameof(Testnet));

    private NetworkFeature(int value, string name) : base(value, name)
    {
    }
}
