/// <summary>
/// A bitcoin-like network whose addresses are bech32 (BIP-173) or, from witness version 1 on,
/// bech32m (BIP-350): the human-readable part (HumanReadablePart), '1', and the witness version and program
/// in base32 with a six-char checksum. The program is the hash (ProgramHash) of the public key.
/// </summary>
internal sealed class BitcoinLikeNetwork : AssetKinds
{
    private readonly byte? _witnessVersion;

    public BitcoinLikeNetwork(string id, string name, string icon, int priority, string? humanReadablePart, CipherAlgorithm programHash, byte? witnessVersion)
        : base(id, name, icon, priority)
    {
        HumanReadablePart = humanReadablePart;
        ProgramHash = programHash;
        _witnessVersion = witnessVersion;
    }

    /// <summary>The human-readable part of the network's bech32 addresses ("bc", "ltc"…); null when it has none.</summary>
    public string? HumanReadablePart { get; }

    /// <summary>The hash that makes the witness program from a public key.</summary>
    public CipherAlgorithm ProgramHash { get; }

    /// <summary>The witness version of the addresses this network makes; null when its bech32 data has no version.</summary>
    public byte? GetWitnessVersion() => _witnessVersion;

    /// <summary>
    /// Whether a decoded program is valid: 2 to 40 bytes, a version up to 16, and 20 or 32 bytes
    /// for version 0.
    /// </summary>
    public bool IsValidWitnessProgram(ReadOnlySpan<byte> program, byte version)
    {
        if (program.Length < 2 || program.Length > 40)
            return false;
        if (_witnessVersion == null)
            return true;
        return version <= 16 && (version != 0 || program.Length == 20 || program.Length == 32);
    }
}
