using VelvoTix.Common.Interfaces;
using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Keys of the values that the app keeps in its application metadata.
/// </summary>
internal static partial class AppMetadataKeys
{
    /// <summary>The locale the app is shown in; English (United States) when unset.</summary>
    public static readonly IMetadataContextKey<IDecorable<IdentifiedItem>> Locale = MetadataContextKey.FromKey<IDecorable<IdentifiedItem>>(nameof(Locale));
}
