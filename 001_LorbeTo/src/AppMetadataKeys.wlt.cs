using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>
    /// A wallet's value that ApiHandlerDecorator keeps once the wallet's key is made (read by ald).
    /// </summary>
    public static readonly IMetadataContextKey<string?> jia = MetadataContextKey.FromKey<string?>(nameof(jia));

    /// <summary>
    /// The address of a wallet's signer (the device's signing kit): a wallet that has one, in its own
    /// metadata or in the call's, gets EthSigningApiHandler (ComponentListApiHandler). A storable key,
    /// so the wallet keeps it with its data.
    /// </summary>
    public static readonly IMetadataContextKey<string> SignerAddress = MetadataKeys.GetHandler(nameof(SignerAddress), null);

    /// <summary>The Unix time of a wallet's last sync of its address book (ApiHandlerCacheComponent).</summary>
    public static readonly IMetadataContextKey<long> CacheSyncTime = MetadataContextKey.FromKey<long>(nameof(CacheSyncTime));

    /// <summary>The version of a wallet's address book record last saved with the sync API.</summary>
    public static readonly IMetadataContextKey<long> CacheVersion = MetadataContextKey.FromKey<long>(nameof(CacheVersion));
}
