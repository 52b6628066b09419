/*
 * Models a Bech32-style address on a Bitcoin-like network, either parsed from text or derived by
 * hashing a public key, and keeps the witness program bytes plus, when the network uses one, the
 * witness version. Parse checks the prefix, the separator, the decoding and the program before
 * building an instance. FromPublicKeyBytes hashes the key with the network's ProgramHash and
 * encodes the result, and IsMatchingPublicKey repeats that hash to compare against the stored
 * program. Both factories return null instead of throwing when the network has no human-readable
 * part or the coding fails.
 */
using System;
using VelvoTix;
using VelvoTix.Metadata.Interfaces;

internal sealed class EncodedAddress : AddressBase
{
    private readonly byte[] _bytes;
    private readonly byte? _witnessProgramVersion;

    private EncodedAddress(string value, Network2 network, byte[] publicKey, byte? witnessProgramVersion, AddressInfo derivationPath, IReadOnlyMetadataContext? metadata)
        : base(value, network, derivationPath, metadata)
    {
        _bytes = publicKey;
        _witnessProgramVersion = witnessProgramVersion;
    }

    public override ReadOnlyMemory<byte> GetBytes() => _bytes;

    /// <summary>
    /// No version gives wwf, version 0 gives wwg, and any other version gives wwh.
    /// </summary>
    public override AddressType GetKind()
    {
        if (GetVersion().HasValue)
        {
            if (GetVersion().Value != 0)
            {
                return AddressType.wwh;
            }
            return AddressType.wwg;
        }
        return AddressType.wwf;
    }

    public byte? GetVersion()
    {
        return _witnessProgramVersion;
    }

    public static EncodedAddress? Parse(ReadOnlySpan<char> address, BitcoinLikeNetwork network, string keyId, AddressInfo derivationPath, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(network, "network");
        if (network.HumanReadablePart == null)
        {
            return null;
        }
        // The format allows the whole address in upper case (as a QR code holds it); its value is
        // then the lower-case one.
        if (!address.StartsWith(network.HumanReadablePart, StringComparison.OrdinalIgnoreCase) || address.Length < network.HumanReadablePart.Length + 1 || address[network.HumanReadablePart.Length] != '1')
        {
            // For example, a prefix "bc" is rejected unless the address has at least three
            // characters and '1' at index 2.
            return null;
        }
        Span<byte> data = stackalloc byte[84];
        // The second argument tells the decoder whether to expect a witness version, based on
        // whether the network defines one.
        if (!Bech32Codec.TryDecode(address, network.GetWitnessVersion().HasValue, data, out var written, out var witnessProgramVersion, out var witnessProgramLength))
        {
            return null;
        }
        // Trimmed to the bytes actually written, so the stored program and the network check see
        // only the decoded data.
        data = data.Slice(0, written);
        // The network checks the program against the decoded version, which lets it enforce its
        // own length rules.
        if (!network.IsValidWitnessProgram(data, witnessProgramVersion))
        {
            return null;
        }
        string value = ValueConverter.GetString(address, keyId).ToLowerInvariant();
        Network2 network2 = network;
        byte[] array = data.ToArray();
        byte? flag = network.GetWitnessVersion();
        // The decoded version is kept only when the network defines one; otherwise it is null and
        // GetKind reports wwf.
        byte? witnessProgramVersion2 = ((!flag.HasValue) ? null : new byte?(witnessProgramVersion));
        return new EncodedAddress(value, network2, array, witnessProgramVersion2, derivationPath, metadata);
    }

    public static EncodedAddress? FromPublicKey(ApiResult3 publicKey, BitcoinLikeNetwork network, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(publicKey, "publicKey");
        return FromPublicKeyBytes(publicKey.GetBytes().Span, network, publicKey.GetAddressInfo(), metadata);
    }

    /// <summary>
    /// Hashes the public key into a program whose length the network's ProgramHash sets, then encodes it
    /// with the prefix. Returns null if encoding fails.
    /// </summary>
    public static EncodedAddress? FromPublicKeyBytes(ReadOnlySpan<byte> publicKey, BitcoinLikeNetwork network, AddressInfo derivationPath, IReadOnlyMetadataContext? metadata)
    {
        Should.NotBeNull(network, "network");
        if (network.HumanReadablePart == null)
        {
            return null;
        }
        // The program is exactly one hash long; for example, a 20-byte hash gives a 20-byte
        // program.
        int length = network.ProgramHash.GetHashSize();
        Span<byte> program = stackalloc byte[length];
        Checksum.Compute(network.ProgramHash, publicKey, program);
        Span<char> chars = stackalloc char[90];
        if (!Bech32Codec.TryEncode(network.HumanReadablePart, network.GetWitnessVersion(), program, chars, out var written))
        {
            return null;
        }
        // Unlike Parse, which keeps the decoded version, this takes the version straight from the
        // network.
        EncodedAddress obj = new EncodedAddress(chars.Slice(0, written).ToString(), network, program.ToArray(), network.GetWitnessVersion(), derivationPath, metadata);
        // Flags the address as derived from a key rather than parsed from text.
        obj.Options = obj.Options | AddressFlags.FromPublicKey;
        return obj;
    }

    /// <summary>
    /// Hashes the given key with the network's ProgramHash and compares the bytes to the stored
    /// program; the cast throws if Network is not a BitcoinLikeNetwork.
    /// </summary>
    public override bool IsMatchingPublicKey(ReadOnlySpan<byte> publicKey)
    {
        BitcoinLikeNetwork obj = (BitcoinLikeNetwork)Network;
        Span<byte> span = stackalloc byte[obj.ProgramHash.GetHashSize()];
        Checksum.Compute(obj.ProgramHash, publicKey, span);
        return span.SequenceEqual(_bytes);
    }
}
