using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The metadata an address carries about the tokens it takes.
/// </summary>
internal static class TokenMetadataKeys
{
    /// <summary>The token standards the address accepts, as shown to the user ("ETH, ERC20…").</summary>
    public static readonly IMetadataContextKey<string> SupportedStandards = MetadataContextKey.FromKey<string>(nameof(SupportedStandards));
}
