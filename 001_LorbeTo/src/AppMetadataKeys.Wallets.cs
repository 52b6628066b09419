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
    /// What identifies a wallet's key, which ApiHandlerDecorator keeps once the key is made: the
    /// wallet's cache key in the sync (read by ald). A storable key, so a later start finds the key.
    /// </summary>
    public static readonly IMetadataContextKey<string?> jia = MetadataKeys.GetHandler(nameof(jia), null)!;

    /// <summary>
    /// The address of a wallet's signer (the device's signing kit): a wallet that has one, in its own
    /// metadata or in the call's, gets EthSigningApiHandler (ComponentListApiHandler). A storable key,
    /// so the wallet keeps it with its data.
    /// </summary>
    public static readonly IMetadataContextKey<string> SignerAddress = MetadataKeys.GetHandler(nameof(SignerAddress), null);

    /// <summary>The Unix time of a wallet's last sync of its address book (ApiHandlerCacheComponent); kept with the wallet's data.</summary>
    public static readonly IMetadataContextKey<long> CacheSyncTime = new HandlerItem<long>(nameof(CacheSyncTime), 0);

    /// <summary>The version of a wallet's address book record last saved with the sync API; kept with the wallet's data.</summary>
    public static readonly IMetadataContextKey<long> CacheVersion = new HandlerItem<long>(nameof(CacheVersion), 0);
}
