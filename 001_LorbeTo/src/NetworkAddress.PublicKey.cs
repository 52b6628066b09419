using VelvoTix;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The SS58 address of a public key on a substrate network.
/// </summary>
internal sealed partial class NetworkAddress
{
    /// <summary>
    /// Writes the network's prefix, the 32-byte public key and the first two bytes of the
    /// checksum hash ("SS58PRE", prefix and key) in base58; a key of another size gives null.
    /// </summary>
    public static NetworkAddress? FromPublicKey(ReadOnlySpan<byte> publicKey, AddressNetwork network, AddressInfo info, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(network, nameof(network));
        if (publicKey.Length != 32)
            return null;

        var prefixSize = NetworkPrefixSize.Get(network);
        Span<byte> buffer = stackalloc byte[prefixSize + 32 + 2];
        EncodePrefix(network.SS58KeyType, buffer);
        publicKey.CopyTo(buffer[prefixSize..]);
        CalculateChecksum(buffer[..^2], buffer[^2..], network.ChecksumAlgorithm);
        return new NetworkAddress(Base58Codec.Encode(buffer), network, buffer[..^2].ToArray(), info, metadata);
    }
}
