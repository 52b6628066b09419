/*
 * Represents an SS58-style address. Parse Base58-decodes the text, checks its length and its
 * leading network prefix bytes, recomputes a two-byte checksum and keeps the prefix plus the key
 * as the payload. GetBytes, public-key matching and GetMemory all read that payload, and the last
 * two skip the network prefix. A lazily computed icon is derived from a hash of the payload.
 */
using System;
using VelvoTix;
using VelvoTix.Metadata.Interfaces;

#pragma warning disable GERR005, GMMM009
internal sealed partial class NetworkAddress : AddressBase
{
    private static readonly byte[] checksumPrefix = "SS58PRE"u8.ToArray();

    private NetworkAddress(string code, Network2 network, byte[] payload, AddressInfo info, IReadOnlyMetadataContext? metadata) : base(code, network, info, metadata)
    {
        this.payload = payload;
    }

    private static readonly byte[] checksumMask = [154, 183, 167, 58, 151, 161, 163, 3, 20, 6, 182, 193, 105, 99, 74, 156, 6, 207, 184, 29, 236, 51, 35, 187, 77, 229, 206, 111, 75, 124, 161, 7, 222, 83, 68, 66, 167, 234, 234, 251, 175, 54, 108, 207, 221, 225, 203, 151, 215, 200, 132, 228, 52, 76, 208, 162, 48, 57, 222, 113, 165, 109, 99, 10];

    private readonly byte[] payload;
    private Icon2 cachedIcon;

    public override Icon2 Icon
    {
        get
        {
            // Computed once and cached: a Blake2b-512 hash of the payload after its first byte,
            // with each byte reduced by the matching checksumMask byte modulo 256, then
            // Base64-encoded. Adding 256 keeps the difference non-negative, so 10 minus 200 gives
            // 66.
            if (!cachedIcon.IsInitialized)
            {
                Span<byte> icon = stackalloc byte[64];
                Checksum.Compute(DigestAlgorithm.Blake2b512, payload.AsSpan(1), icon);
                for (var i = 0; i < icon.Length; i++)
                    icon[i] = (byte)((icon[i] + 256 - checksumMask[i]) % 256);
                cachedIcon = Icon2.FromBase64(ValueConverter.ToBase64String(icon, true));
            }

            return cachedIcon;
        }
    }

    public override AddressType GetKind()
    {
        return AddressType.Substrate;
    }

    public override ReadOnlyMemory<byte> GetBytes()
    {
        return payload;
    }

    public ReadOnlyMemory<byte> GetMemory()
    {
        return payload.AsMemory(NetworkPrefixSize.Get(Network));
    }

    public static NetworkAddress? Parse(string value, AddressNetwork network, AddressInfo info, IReadOnlyMetadataContext? metadata)
    {
        return Parse(value.AsSpan(), network, value, info, metadata);
    }

    public static NetworkAddress? Parse(ReadOnlySpan<char> value, AddressNetwork network, string? text, AddressInfo info, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(network, nameof(network));

        // Text longer than 60 characters is rejected before decoding, and the 40-byte buffer
        // bounds how much decoded data is accepted.
        if (value.Length > 60)
            return null;
        Span<byte> buffer = stackalloc byte[40];
        if (!Base58Codec.TryDecode(value, buffer, out var bytesWritten))
            return null;

        // With a one-byte prefix, the decoded length must be 35, which leaves 32 bytes between the
        // prefix and the 2 checksum bytes. A two-byte prefix needs 36.
        if (!ValidateBytes(network, bytesWritten))
            return null;

        if (!ValidateAddressChecksum(network, buffer))
            return null;

        buffer = buffer[..bytesWritten];

        //don't include checksum in crypto calculation
        Span<byte> checksum = stackalloc byte[2];
        // The checksum covers the prefix and the key, and it must equal the last two decoded
        // bytes.
        CalculateChecksum(buffer[..(bytesWritten - 2)], checksum, network.ChecksumAlgorithm);
        if (!checksum.SequenceEqual(buffer[^2..]))
            return null;

        // The stored payload drops the checksum but keeps the prefix.
        return new NetworkAddress(ValueConverter.GetString(value, text), network, buffer[..(bytesWritten - 2)].ToArray(), info, metadata);
    }

    public static NetworkAddress? FromPublicKey(ApiResult3 publicKey, AddressNetwork network, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(publicKey, nameof(publicKey));

        return FromPublicKey(publicKey.GetBytes().Span, network, publicKey.GetKeyPath(), metadata);
    }

    public override bool IsMatchingPublicKey(ReadOnlySpan<byte> value)
    {
        return payload.AsSpan(NetworkPrefixSize.Get(Network)).SequenceEqual(value);
    }

    private static bool ValidateBytes(AddressNetwork network, int bytesWritten)
    {
        return 35 + NetworkPrefixSize.Get(network) - 1 == bytesWritten;
    }

    private static bool ValidateAddressChecksum(AddressNetwork network, Span<byte> buffer)
    {
        // Types below 64 take one raw byte. Larger types are encoded to two bytes by EncodePrefix,
        // and both bytes must match.
        if (network.SS58KeyType < 64)
            return buffer[0] == network.SS58KeyType;

        Span<byte> prefix = stackalloc byte[2];
        EncodePrefix(network.SS58KeyType, prefix);
        return buffer[0] == prefix[0] && buffer[1] == prefix[1];
    }

    private static void CalculateChecksum(ReadOnlySpan<byte> source, Span<byte> destination, DigestAlgorithm cryptoType)
    {
        // Hashes the fixed SS58PRE bytes followed by the source, then keeps only the first two
        // hash bytes.
        Span<byte> allBytes = stackalloc byte[source.Length + checksumPrefix.Length];
        checksumPrefix.CopyTo(allBytes);
        source.CopyTo(allBytes[checksumPrefix.Length..]);
        Span<byte> hash = stackalloc byte[cryptoType.GetHashSize()];
        Checksum.Compute(cryptoType, allBytes, hash);
        hash[..2].CopyTo(destination);
    }

    private static int EncodePrefix(int addressPrefix, Span<byte> buffer)
    {
        if (addressPrefix < 64)
        {
            buffer[0] = (byte)addressPrefix;
            return 1;
        }

        // For prefix 64 the first byte is 0x40 | (64 >> 2) = 80 and the second is 0, giving 80, 0.
        // The 0x40 bit puts every two-byte form's first byte at 64 or above, apart from one-byte
        // prefixes.
        var first = (byte)(0b01000000u | ((addressPrefix & 0b0000000011111100) >> 2));
        var second = (byte)(((addressPrefix & 0b0011111100000000) >> 8) | ((addressPrefix & 0b11) << 6));

        buffer[0] = first;
        buffer[1] = second;
        return 2;
    }
}
#pragma warning restore GERR005, GMMM009
