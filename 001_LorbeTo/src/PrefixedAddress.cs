using VelvoTix.Metadata.Interfaces;

/// <summary>
/// A base58 address of a bitcoin-family network (NetworkAddressProvider): a version byte and the
/// HASH160 of its data (a public key, or the witness program of a nested segwit address), written
/// in base58 with a four-byte double-SHA-256 checksum.
/// </summary>
internal sealed class PrefixedAddress : AddressBase
{
    private readonly byte[] _rawBytes;

    private PrefixedAddress(string value, byte[] rawBytes, Network2 network, AddressInfo signatureData, IReadOnlyMetadataContext? metadata)
        : base(value, network, signatureData, metadata)
    {
        _rawBytes = rawBytes;
    }

    /// <summary>The version byte and the 20-byte hash: 21 bytes.</summary>
    public ReadOnlyMemory<byte> RawBytes => _rawBytes;

    public static PrefixedAddress Create(ReadOnlySpan<byte> version, OptionItem kind, ReadOnlySpan<byte> data, Network2 network, AddressInfo signatureData,
        IReadOnlyMetadataContext? metadata)
    {
        VelvoTix.Should.NotBeNull(network, nameof(network));
        var rawBytes = new byte[version.Length + 20];
        version.CopyTo(rawBytes);
        CipherHelper.Compute(CipherAlgorithm.Hash160, data, rawBytes.AsSpan(version.Length));
        Span<byte> hash = stackalloc byte[32];
        Span<byte> checksum = stackalloc byte[32];
        CipherHelper.Compute(CipherAlgorithm.Sha256, rawBytes, hash);
        CipherHelper.Compute(CipherAlgorithm.Sha256, hash, checksum);
        var encoded = new byte[rawBytes.Length + 4];
        rawBytes.CopyTo(encoded, 0);
        checksum[..4].CopyTo(encoded.AsSpan(rawBytes.Length));
        return new PrefixedAddress(Base58Codec.Encode(encoded), rawBytes, network, signatureData, metadata);
    }

    public override AddressType GetKind() => AddressType.wwf;

    /// <summary>The 20-byte hash the address holds.</summary>
    public override ReadOnlyMemory<byte> GetBytes() => RawBytes[1..];
}
