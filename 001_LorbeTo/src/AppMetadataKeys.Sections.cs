using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>Whether the location is tracked; the location section is shown only then.</summary>
    public static readonly IMetadataContextKey<bool> IsGeoTrackingEnabled = MetadataContextKey.FromKey<bool>(nameof(IsGeoTrackingEnabled));

    /// <summary>When the location is refreshed; UpdateOnExit when unset.</summary>
    public static readonly IMetadataContextKey<DeactivationMode> LocationChangeType = MetadataContextKey.FromKey<DeactivationMode>(nameof(LocationChangeType));

    /// <summary>The time of the last location refresh, in Unix milliseconds.</summary>
    public static readonly IMetadataContextKey<long> LocationLastRefresh = MetadataContextKey.FromKey<long>(nameof(LocationLastRefresh));

    /// <summary>Set once the server has approved opening the token migration section (SectionOpenRequest).</summary>
    public static readonly IMetadataContextKey<bool> SectionAvailable = MetadataContextKey.FromKey<bool>(nameof(SectionAvailable));
}
