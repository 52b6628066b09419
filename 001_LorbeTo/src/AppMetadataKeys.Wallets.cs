using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>The name the user gave a wallet.</summary>
    public static readonly IMetadataContextKey<string> WalletName = MetadataContextKey.FromKey<string>(nameof(WalletName));

    /// <summary>The name the user gave an address.</summary>
    public static readonly IMetadataContextKey<string> AddressName = MetadataContextKey.FromKey<string>(nameof(AddressName));

    /// <summary>Set on a wallet that holds addresses only, with no keys to sign with.</summary>
    public static readonly IMetadataContextKey<bool> WatchOnly = MetadataContextKey.FromKey<bool>(nameof(WatchOnly));

    /// <summary>Whether the user hid a wallet from the wallet list, in the wallet's metadata.</summary>
    public static readonly IMetadataContextKey<bool> Hidden = MetadataContextKey.FromKey<bool>(nameof(Hidden));

    /// <summary>The hardware keystore hash a wallet was created under; wallets without it are not bound to a keystore.</summary>
    public static readonly IMetadataContextKey<string> LedgerDeviceId = MetadataContextKey.FromKey<string>(nameof(LedgerDeviceId));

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
