using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>Set once the server has approved opening the token migration section (SectionOpenRequest).</summary>
    public static readonly IMetadataContextKey<bool> SectionAvailable = MetadataContextKey.FromKey<bool>(nameof(SectionAvailable));
}
