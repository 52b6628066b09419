/// <summary>
/// What the bytes of an ApiHandle hold.
/// </summary>
internal enum ApiTargetKind
{
    Binary,

    /// <summary>The raw bytes of a private key.</summary>
    anoa
}
