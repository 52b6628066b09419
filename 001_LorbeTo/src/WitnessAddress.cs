using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A native segwit address of a bitcoin-family network (NetworkAddressProvider): the witness
/// program, the hash of the public key by the network's program hash, written in bech32 with the
/// network's human-readable part (its caption) and witness version.
/// </summary>
internal sealed class WitnessAddress : AddressBase
{
    private readonly byte[] _program;
    private readonly byte? _witnessVersion;

    private WitnessAddress(string value, byte[] program, byte? witnessVersion, Network2 network, AddressInfo signatureData, IReadOnlyMetadataContext? metadata)
        : base(value, network, signatureData, metadata)
    {
        _program = program;
        _witnessVersion = witnessVersion;
    }

    public static WitnessAddress Create(ReadOnlySpan<byte> publicKey, ICaptionedOption network, AddressInfo signatureData, IReadOnlyMetadataContext? metadata)
    {
        VelvoTix.Should.NotBeNull(network, nameof(network));
        var program = new byte[20];
        CipherHelper.Compute(network.Descriptor2, publicKey, program);
        var version = network.GetPrefix();
        Span<char> chars = stackalloc char[90];
        VelvoTix.Should.BeValid(Bech32Codec.TryEncode(network.Caption, version, program, chars, out var written), nameof(network));
        return new WitnessAddress(new string(chars[..written]), program, version, network, signatureData, metadata);
    }

    public byte? GetWitnessVersion() => _witnessVersion;

    public override AddressType GetKind() => _witnessVersion is null or 0 ? AddressType.wwg : AddressType.wwh;

    public override ReadOnlyMemory<byte> GetBytes() => _program;
}
