using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class ClaimRequestKey
{
    /// <summary>
    /// The metadata the claim handlers read their answers and report their errors with; it
    /// carries no values.
    /// </summary>
    public static readonly IReadOnlyMetadataContext Instance = EmptyMetadataContext.Instance;

    /// <summary>Instance under the name the pending-claims handler reads it by.</summary>
    public static IReadOnlyMetadataContext Default => Instance;

    /// <summary>Instance under the name the beam query handler reads it by.</summary>
    public static IReadOnlyMetadataContext gdb => Instance;
}
