using VelvoTix;
using VelvoTix.Enums;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// Reading an EVM address from text and writing it with the EIP-55 checksum casing (a hex letter
/// is upper case where the Keccak-256 hash of the lower-case address has a nibble of 8 or more).
/// </summary>
internal sealed partial class NetworkAddress2
{
    private const int Length = 42;

    /// <summary>
    /// Writes the "0x…" address into destination (42 chars; it may be the same buffer) with the
    /// checksum casing. isLowerCase tells that its hex digits are already lower case.
    /// </summary>
    public static void Encode(ReadOnlySpan<char> address, bool isLowerCase, Span<char> destination)
    {
        Span<byte> ascii = stackalloc byte[Length - 2];
        for (var i = 0; i < ascii.Length; i++)
        {
            var c = address[i + 2];
            ascii[i] = (byte)(isLowerCase ? c : char.ToLowerInvariant(c));
        }

        Span<byte> hash = stackalloc byte[32];
        Checksum.Compute(DigestAlgorithm.Keccak256, ascii, hash);
        destination[0] = '0';
        destination[1] = 'x';
        for (var i = 0; i < ascii.Length; i++)
        {
            var c = (char)ascii[i];
            var nibble = (i & 1) == 0 ? hash[i / 2] >> 4 : hash[i / 2] & 0xF;
            destination[i + 2] = c >= 'a' && nibble >= 8 ? char.ToUpperInvariant(c) : c;
        }
    }

    /// <summary>
    /// Reads "0x" and 40 hex digits. All-lower or all-upper case digits are taken as they are;
    /// mixed case must be the checksum casing. Anything else gives null.
    /// </summary>
    public static NetworkAddress2 Parse(ReadOnlySpan<char> value, Network2 network, string text, AddressInfo info, IReadOnlyMetadataContext metadata)
    {
        Should.BeValid(ApiRequestChecks.IsSupportedNetwork(network), nameof(network));
        if (value.Length != Length || value[0] != '0' || (value[1] != 'x' && value[1] != 'X'))
            return null;

        bool hasLower = false, hasUpper = false;
        foreach (var c in value[2..])
        {
            if (!char.IsAsciiHexDigit(c))
                return null;
            hasLower |= c >= 'a' && c <= 'f';
            hasUpper |= c >= 'A' && c <= 'F';
        }

        Span<char> encoded = stackalloc char[Length];
        Encode(value, false, encoded);
        if (hasLower && hasUpper && !value[2..].SequenceEqual(encoded[2..]))
            return null;

        return new NetworkAddress2(network, ValueConverter.GetString(encoded, text), info, default(EnumFlags<AddressFlags>), metadata);
    }
}
