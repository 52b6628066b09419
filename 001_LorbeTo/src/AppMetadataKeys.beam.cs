using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class AppMetadataKeys
{
    /// <summary>
    /// Set by a reader that reports an answer's errors itself (the claim handlers): reading the
    /// answer's result then gives it as it came instead of throwing the errors.
    /// </summary>
    public static readonly IMetadataContextKey<bool> ErrorsReported = MetadataContextKey.FromKey<bool>(nameof(ErrorsReported));
}
