using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Metadata keys of the security service's calls.
/// </summary>
internal static class ApiMetadataKeys
{
    /// <summary>
    /// A secret handle already open for the call; ActiveInstanceApiHandler hands it out again
    /// (without ownership) instead of opening the secret once more.
    /// </summary>
    public static readonly IMetadataContextKey<ApiHandle> ActiveHandle = MetadataContextKey.FromKey<ApiHandle>(nameof(ActiveHandle));
}
