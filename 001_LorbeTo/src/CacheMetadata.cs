using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Metadata keys of parsed addresses: the name (key.value) a group of addresses was resolved from
/// (NameResolveHandler), so nested parses keep the original name.
/// </summary>
internal static class CacheMetadata
{
    public static readonly IMetadataContextKey<string> ApiRequestGroup = MetadataContextKey.FromKey<string>(nameof(ApiRequestGroup));

    public static readonly IMetadataContextKey<string> ApiRequestGroupKey = MetadataContextKey.FromKey<string>(nameof(ApiRequestGroupKey));
}
