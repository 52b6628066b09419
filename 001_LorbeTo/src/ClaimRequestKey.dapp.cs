using VelvoTix.Metadata.Interfaces;

internal static partial class ClaimRequestKey
{
    /// <summary>
    /// The metadata the account verification's answer is read with: its handler shows the errors
    /// itself, so reading the result does not throw them (Instance).
    /// </summary>
    public static IReadOnlyMetadataContext VerifyAccount => Instance;
}
