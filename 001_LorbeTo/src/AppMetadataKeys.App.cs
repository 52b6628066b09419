using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>The hardware keystore hash a wallet was created under; wallets without it are not bound to a keystore.</summary>
    public static readonly IMetadataContextKey<string> LedgerDeviceId = MetadataContextKey.FromKey<string>(nameof(LedgerDeviceId));
}
