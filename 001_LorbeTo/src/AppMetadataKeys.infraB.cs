using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>The chain info of the remote configuration, once it is loaded, in the application's metadata.</summary>
    public static readonly IMetadataContextKey<ChainInfo?> ChainInfo = MetadataContextKey.FromKey<ChainInfo?>(nameof(ChainInfo));

    /// <summary>Whether the user hid a wallet from the wallet list, in the wallet's metadata.</summary>
    public static readonly IMetadataContextKey<bool> Hidden = MetadataContextKey.FromKey<bool>(nameof(Hidden));
}
