using VelvoTix.Enums;

/// <summary>
/// The flags that item queries take as EnumFlags&lt;Flag&gt;.
/// </summary>
internal sealed partial class Flag : FlagsEnumBase<Flag, int>
{
    private Flag(int value, string name) : base(value, value, name)
    {
    }

    /// <summary>An address that is only watched: it has no key of its own in the wallet.</summary>
    public static readonly Flag ReadOnly = new(1, nameof(ReadOnly));

    /// <summary>
    /// The derivation path option a flag asks a signing key for (NetworkAddressProvider.FindSigningKey);
    /// the flags of item queries name none.
    /// </summary>
    public ConvertOptions? Path => null;
}
