/// <summary>
/// One form of a network's addresses (NetworkAddressProvider.GetAddressKeysFor): its kind, its
/// version byte, and the transform of the key data before it is hashed, if any.
/// </summary>
internal sealed class BlockchainAddressPattern
{
    public BlockchainAddressPattern(OptionItem kind, byte prefix, AddressDataTransform? transform)
    {
        VelvoTix.Should.NotBeNull(kind, nameof(kind));
        Kind = kind;
        Prefix = prefix;
        Transform = transform;
    }

    public OptionItem Kind { get; }

    public byte Prefix { get; }

    public AddressDataTransform? Transform { get; }
}
