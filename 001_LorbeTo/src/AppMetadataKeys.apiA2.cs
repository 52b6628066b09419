using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>
    /// The section request a scanned or pasted payload stands for, kept in the command's metadata
    /// between parsing it and opening it (WalletCommandRequest).
    /// </summary>
    public static readonly IMetadataContextKey<object> PendingSectionRequest = MetadataContextKey.FromKey<object>(nameof(PendingSectionRequest));
}
