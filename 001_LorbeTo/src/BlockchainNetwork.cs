using VelvoTix.Collections;
using VelvoTix.Metadata.Interfaces;

/// <summary>
/// The base of the HD networks (NetworkAddressProvider): the keys a network derives by path
/// (GetDerivedKeys), the signing key of a flag's path (FindSigningKey), and whether data (a public
/// key or a script) hashes to the hash an address holds.
/// </summary>
internal abstract class BlockchainNetwork
{
    public abstract ItemOrIReadOnlyList<BlockchainAddressData> FindSigningKey(Flag flag);

    public abstract ItemOrIReadOnlyList<DerivationPath> GetDerivedKeys(bool includeAll, IReadOnlyMetadataContext? metadata);

    /// <summary>
    /// Whether the HASH160 of data is the hash the address holds: the 20 bytes after a prefixed
    /// address's version byte, or a witness address's program.
    /// </summary>
    protected static bool MatchesAddressData(ReadOnlySpan<byte> data, Address address)
    {
        var raw = address.GetRawBytes().Span;
        var hash = address is PrefixedAddress && raw.Length > 0 ? raw.Slice(1) : raw;
        if (hash.Length != 20)
            return false;
        Span<byte> digest = stackalloc byte[20];
        CipherHelper.Compute(CipherAlgorithm.Hash160, data, digest);
        return digest.SequenceEqual(hash);
    }
}
