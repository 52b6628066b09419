using VelvoTix.Metadata;
using VelvoTix.Metadata.Interfaces;

internal static partial class ClaimRequestKey
{
    /// <summary>
    /// The metadata the claim mutation's answer is read with: its errors are shown to the user by
    /// the handler, so reading the result does not throw them (AppMetadataKeys.ErrorsReported).
    /// </summary>
    public static readonly IReadOnlyMetadataContext Instance =
        new MetadataContext(new[] { new KeyValuePair<IMetadataContextKey, object?>(AppMetadataKeys.ErrorsReported, true) });

    /// <summary>
    /// The metadata the other claim answers are read with: none, so an answer's errors are
    /// thrown when its result is read.
    /// </summary>
    public static IReadOnlyMetadataContext Default => EmptyMetadataContext.Instance;

    /// <summary>
    /// The metadata the account verification's answer is read with: its handler shows the errors
    /// itself, so reading the result does not throw them (Instance).
    /// </summary>
    public static IReadOnlyMetadataContext VerifyAccount => Instance;
}
