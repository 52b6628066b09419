using VelvoTix.Enums;

/// <summary>
/// What the app's APIs serve for a network (Network2.Features).
/// </summary>
internal sealed class NetworkFeatures : FlagsEnumBase<NetworkFeatures, long>
{
    /// <summary>The network's NFT and token lists (ApiSyncComponent).</summary>
    public static readonly NetworkFeatures Nft = new(1 << 0);

    private NetworkFeatures(long value, string? name = null) : base(value, value, name)
    {
    }
}
