/// <summary>
/// The size of the network prefix in an SS58 address: one byte for prefixes below 64, two above.
/// </summary>
internal static class NetworkPrefixSize
{
    public static int Get(Network2 network) => network is AddressNetwork { SS58KeyType: >= 64 } ? 2 : 1;

    /// <summary>
    /// The 32-byte hash a substrate key signs for a message: BLAKE2b-256 when compressed, else
    /// Keccak-256.
    /// </summary>
    public static void ComputeHash(ReadOnlySpan<byte> data, Span<byte> hash, bool compressed)
    {
        if (!compressed)
        {
            CipherHelper.Compute(CipherAlgorithm.Keccak256, data, hash);
            return;
        }

        var digest = new Org.BouncyCastle.Crypto.Digests.Blake2bDigest(256);
        digest.BlockUpdate(data);
        digest.DoFinal(hash);
    }
}
