using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>The app-wide gas fee request mode; ApiStatus2.Long lets long fee calls run in full.</summary>
    public static readonly IMetadataContextKey<ApiStatus2> GasFeesRequestMode = MetadataContextKey.FromKey<ApiStatus2>(nameof(GasFeesRequestMode));
}
