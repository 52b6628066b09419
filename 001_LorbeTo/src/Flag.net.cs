internal sealed partial class Flag
{
    /// <summary>An address that is only watched: it has no key of its own in the wallet.</summary>
    public static readonly Flag ReadOnly = new(1, nameof(ReadOnly));

    /// <summary>
    /// The derivation path option a flag asks a signing key for (NetworkAddressProvider.FindSigningKey);
    /// the flags of item queries name none.
    /// </summary>
    public ConvertOptions? Path => null;
}
