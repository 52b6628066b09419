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
}
