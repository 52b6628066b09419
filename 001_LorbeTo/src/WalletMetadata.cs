using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>The metadata of a network's derivation paths.</summary>
internal static class WalletMetadata
{
    /// <summary>The path option a derivation path was made from.</summary>
    public static readonly IMetadataContextKey<ConvertOptions> PathOptions = MetadataContextKey.FromKey<ConvertOptions>(nameof(PathOptions));
}
