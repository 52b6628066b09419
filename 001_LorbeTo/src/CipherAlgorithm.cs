// The app's files also name CipherAlgorithm DigestAlgorithm: one type under two names.
global using DigestAlgorithm = CipherAlgorithm;

using VelvoTix.Enums;

/// <summary>
/// The hash functions the app uses, with the size of the hash each one gives.
/// </summary>
internal sealed class CipherAlgorithm : EnumBase<CipherAlgorithm, int>
{
    public static readonly CipherAlgorithm Sha256 = new(1, 32);

    public static readonly CipherAlgorithm Sha512 = new(2, 64);

    public static readonly CipherAlgorithm Sha3256 = new(3, 32);

    public static readonly CipherAlgorithm Keccak256 = new(4, 32);

    public static readonly CipherAlgorithm Keccak512 = new(5, 64);

    public static readonly CipherAlgorithm Blake2b512 = new(6, 64);

    /// <summary>RIPEMD-160 of SHA-256, as bitcoin-like networks hash public keys.</summary>
    public static readonly CipherAlgorithm Hash160 = new(7, 20);

    private readonly int _hashSize;

    private CipherAlgorithm(int value, int hashSize, string? name = null) : base(value, name)
    {
        _hashSize = hashSize;
    }

    /// <summary>The size of the hash in bytes.</summary>
    public int GetHashSize() => _hashSize;

    public int GetSize() => _hashSize;
}
