using System.Numerics;

/// <summary>
/// The hashes and encodings EthSigningApiHandler hands the device's signing kit: a message's hash
/// (GetHashSize its size, ComputeHash the hash) and a typed (EIP-1559) transaction
/// without its signature: 0x02 and the RLP list of chain id, nonce, both fees, gas limit,
/// recipient, value, data and an empty access list.
/// </summary>
internal static partial class HashHelper
{
    public static int GetHashSize(ReadOnlySpan<byte> message, bool prefixed) => 32;

    /// <summary>The transaction's encoding; typed puts the transaction type (2) before the RLP list.</summary>
    public static ReadOnlySpan<byte> EncodeTransaction(BigInteger chainId, BigInteger nonce, BigInteger maxPriorityFee, BigInteger maxFee, BigInteger gasLimit, string to,
        BigInteger value, ReadOnlySpan<byte> data, bool typed)
    {
        var fields = new List<byte[]>
        {
            RlpBytes(RlpNumber(chainId)),
            RlpBytes(RlpNumber(nonce)),
            RlpBytes(RlpNumber(maxPriorityFee)),
            RlpBytes(RlpNumber(maxFee)),
            RlpBytes(RlpNumber(gasLimit)),
            RlpBytes(ValueConverter.FromHex(to, true)),
            RlpBytes(RlpNumber(value)),
            RlpBytes(data),
            new byte[] { 0xc0 }
        };
        var length = 0;
        foreach (var field in fields)
            length += field.Length;
        var result = new List<byte>(length + 10);
        if (typed)
            result.Add(2);
        result.AddRange(RlpLength(length, 0xc0));
        foreach (var field in fields)
            result.AddRange(field);
        return result.ToArray();
    }

    /// <summary>
    /// The typed transaction the signer takes: the encoding made before when one is given, else made
    /// now; length is its size.
    /// </summary>
    public static ReadOnlySpan<byte> GetUnsignedTransaction(BigInteger chainId, BigInteger nonce, BigInteger maxPriorityFee, BigInteger maxFee, BigInteger gasLimit, string to,
        BigInteger value, ReadOnlySpan<byte> data, ReadOnlySpan<byte> encoded, out int length)
    {
        var transaction = encoded.IsEmpty ? EncodeTransaction(chainId, nonce, maxPriorityFee, maxFee, gasLimit, to, value, data, true) : encoded;
        length = transaction.Length;
        return transaction;
    }

    private static byte[] RlpNumber(BigInteger value) => value.IsZero ? [] : value.ToByteArray(true, true);

    private static byte[] RlpBytes(ReadOnlySpan<byte> value)
    {
        if (value.Length == 1 && value[0] < 0x80)
            return [value[0]];
        var prefix = RlpLength(value.Length, 0x80);
        var result = new byte[prefix.Length + value.Length];
        prefix.CopyTo(result, 0);
        value.CopyTo(result.AsSpan(prefix.Length));
        return result;
    }

    private static byte[] RlpLength(int length, byte offset)
    {
        if (length <= 55)
            return [(byte)(offset + length)];
        var lengthBytes = RlpNumber(length);
        var result = new byte[lengthBytes.Length + 1];
        result[0] = (byte)(offset + 55 + lengthBytes.Length);
        lengthBytes.CopyTo(result, 1);
        return result;
    }
}
