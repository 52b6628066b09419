using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>
    /// The section request a scanned or pasted payload stands for, kept in the command's metadata
    /// between parsing it and opening it (WalletCommandRequest).
    /// </summary>
    public static readonly IMetadataContextKey<object> PendingSectionRequest = MetadataContextKey.FromKey<object>(nameof(PendingSectionRequest));

    /// <summary>
    /// Set by a reader that reports an answer's errors itself (the claim handlers): reading the
    /// answer's result then gives it as it came instead of throwing the errors.
    /// </summary>
    public static readonly IMetadataContextKey<bool> ErrorsReported = MetadataContextKey.FromKey<bool>(nameof(ErrorsReported));
}
