/*
 * Represents an EVM address built from a public key. FromBytes and IsMatchingPublicKey both hash
 * the key without its first byte using Keccak-256 and take the last 20 bytes of the digest.
 * FromBytes writes those bytes as hex into a 42-character buffer, runs Encode over it, and stores
 * the text. GetBytes turns the stored text back into bytes only once, so the key comparison works
 * against the cached bytes.
 */
using System;
using VelvoTix.Metadata.Interfaces;

#nullable disable
internal sealed partial class NetworkAddress2 : AddressBase
{
    private byte[] _bytes;

    private NetworkAddress2(Network2 networkType, string address, AddressInfo nameSource, VelvoTix.Enums.EnumFlags<AddressFlags> flags, IReadOnlyMetadataContext metadata)
      : base(address, networkType, nameSource, metadata)
    {
        // The Evm flag is always added on top of the caller's flags.
        Options |= flags | (VelvoTix.Enums.EnumFlags<AddressFlags>)AddressFlags.Evm;
    }

    public override AddressType GetKind() => AddressType.Evm;

    public override global::System.ReadOnlyMemory<byte> GetBytes()
    {
        // The hex is parsed on the first call and cached in _bytes, and later calls reuse that
        // array.
        return _bytes ?? (_bytes = ValueConverter.FromHex(Address2, false));
    }

    public override Icon2 Icon => Icon2.FromAddress(Address2);

    public static NetworkAddress2 FromBytes(ReadOnlySpan<byte> hex, Network2 networkType, AddressInfo nameSource, IReadOnlyMetadataContext metadata)
    {
        VelvoTix.Should.BeValid(ApiRequestChecks.IsSupportedNetwork(networkType), "network");
        // An invalid key yields null rather than an exception.
        if (!ManagedType.Default.IsValidPublicKey(hex))
            return null;

        // Keccak-256 produces a 32-byte digest. Slicing from 12 keeps the last 20 bytes (32 − 12 =
        // 20), which become 40 hex digits, leaving two characters to spare in the 42-character
        // buffer.
        var chk = (Span<byte>)stackalloc byte[32];
        Checksum.Compute(DigestAlgorithm.Keccak256, hex.Slice(1), chk);
        var checksumSpan = chk.Slice(12);
        var checksumStr = (Span<char>)stackalloc char[42];
        ValueConverter.ToHex(checksumSpan, checksumStr, true);
        Encode(checksumStr, true, checksumStr);
        return new NetworkAddress2(networkType, checksumStr.ToString(), nameSource, (VelvoTix.Enums.EnumFlags<AddressFlags>)AddressFlags.FromPublicKey, metadata);
    }

    public static string Encode(string address)
    {
        var span = (Span<char>)stackalloc char[42];
        Encode(address, false, span);
        return ValueConverter.GetString(span, address);
    }

    public override bool IsMatchingPublicKey(ReadOnlySpan<byte> hex)
    {
        if (!ManagedType.Default.IsValidPublicKey(hex))
            return false;

        var span1 = (Span<byte>)stackalloc byte[32];
        Checksum.Compute(DigestAlgorithm.Keccak256, hex.Slice(1), span1);
        var span2 = span1.Slice(12);
        // This repeats the hash-and-slice from FromBytes and compares the result byte for byte
        // with GetBytes. An invalid key returns false.
        return span2.SequenceEqual(GetBytes().Span);
    }
}
