// The app's files also name CipherHelper Checksum: one type under two names.
global using Checksum = CipherHelper;

using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;

/// <summary>
/// Hashing in managed code: SHA-2 from .NET, Keccak, SHA-3, BLAKE2b and RIPEMD-160 from
/// BouncyCastle.
/// </summary>
internal static partial class CipherHelper
{
    /// <summary>
    /// Writes the hash of data into destination; a destination shorter than the hash gets its
    /// first bytes.
    /// </summary>
    public static void Compute(CipherAlgorithm algorithm, ReadOnlySpan<byte> data, Span<byte> destination)
    {
        Span<byte> hash = stackalloc byte[64];
        hash = hash[..algorithm.GetHashSize()];
        if (algorithm == CipherAlgorithm.Sha256)
            SHA256.HashData(data, hash);
        else if (algorithm == CipherAlgorithm.Sha512)
            SHA512.HashData(data, hash);
        else if (algorithm == CipherAlgorithm.Hash160)
        {
            Span<byte> sha = stackalloc byte[32];
            SHA256.HashData(data, sha);
            Digest(new RipeMD160Digest(), sha, hash);
        }
        else
            Digest(CreateDigest(algorithm), data, hash);

        var length = Math.Min(hash.Length, destination.Length);
        hash[..length].CopyTo(destination);
        hash.Clear();
    }

    private static IDigest CreateDigest(CipherAlgorithm algorithm)
    {
        if (algorithm == CipherAlgorithm.Keccak256)
            return new KeccakDigest(256);
        if (algorithm == CipherAlgorithm.Keccak512)
            return new KeccakDigest(512);
        if (algorithm == CipherAlgorithm.Sha3256)
            return new Sha3Digest(256);
        if (algorithm == CipherAlgorithm.Blake2b512)
            return new Blake2bDigest(512);
        throw new NotSupportedException(algorithm.ToString());
    }

    private static void Digest(IDigest digest, ReadOnlySpan<byte> data, Span<byte> hash)
    {
        digest.BlockUpdate(data);
        digest.DoFinal(hash);
    }
}
