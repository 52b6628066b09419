using System.Numerics;
using VelvoTix.Collections;
using VelvoTix.Common;

/// <summary>
/// The wrapped-request half of CryptoApiHandler: an EVM transaction (ApiRequestWrapper) signed as a
/// legacy transaction for its chain id (EIP-155), answered with the signed transaction's RLP bytes.
/// </summary>
internal partial class CryptoApiHandler
{
    /// <summary>
    /// Signs a wrapped request (a transaction) with the wallet's key; EthSigningApiHandler overrides it
    /// to sign through the device's signing kit.
    /// </summary>
    protected virtual ValueTask<PooledArray<byte>> HandleWrappedRequest(Address request, Disposable<Cipher> key, ApiRequestWrapper wrapper, Address? to,
        CancellationToken cancellationToken)
    {
        // A recipient the network does not read as one of its addresses is not signed for.
        if (to == null)
            return default;

        var recipient = ValueConverter.FromHex(to.Value, true);
        // The signing hash covers the fields with the chain id, 0 and 0 in place of v, r and s.
        var unsigned = EncodeTransaction(wrapper, recipient, wrapper.ChainId, [], []);
        Span<byte> hash = stackalloc byte[32];
        CipherHelper.Compute(CipherAlgorithm.Keccak256, unsigned, hash);
        Span<byte> signature = stackalloc byte[65];
        key.Target.Sign(ApiConstants.Instance, hash, signature);
        var v = wrapper.ChainId * 2 + 35 + signature[64];
        var signed = EncodeTransaction(wrapper, recipient, v, TrimZeros(signature.Slice(0, 32)), TrimZeros(signature.Slice(32, 32)));
        return new ValueTask<PooledArray<byte>>(new PooledArray<byte>((ReadOnlySpan<byte>)signed));
    }

    private static byte[] EncodeTransaction(ApiRequestWrapper wrapper, byte[] to, BigInteger v, ReadOnlySpan<byte> r, ReadOnlySpan<byte> s)
    {
        var items = new List<byte[]>
        {
            EncodeBytes(ToBytes(wrapper.Nonce)),
            EncodeBytes(ToBytes(wrapper.GasPrice)),
            EncodeBytes(ToBytes(wrapper.GasLimit)),
            EncodeBytes(to),
            EncodeBytes(ToBytes(wrapper.Value)),
            EncodeBytes(wrapper.Data.Span),
            EncodeBytes(ToBytes(v)),
            EncodeBytes(r),
            EncodeBytes(s)
        };
        var length = 0;
        foreach (var item in items)
            length += item.Length;
        var result = new List<byte>(length + 9);
        result.AddRange(EncodeLength(length, 0xc0));
        foreach (var item in items)
            result.AddRange(item);
        return result.ToArray();
    }

    /// <summary>An RLP string: a single byte below 0x80 stands for itself, else a length prefix and the bytes.</summary>
    private static byte[] EncodeBytes(ReadOnlySpan<byte> value)
    {
        if (value.Length == 1 && value[0] < 0x80)
            return [value[0]];
        var prefix = EncodeLength(value.Length, 0x80);
        var result = new byte[prefix.Length + value.Length];
        prefix.CopyTo(result, 0);
        value.CopyTo(result.AsSpan(prefix.Length));
        return result;
    }

    private static byte[] EncodeLength(int length, byte offset)
    {
        if (length <= 55)
            return [(byte)(offset + length)];
        var lengthBytes = ToBytes(length);
        var result = new byte[lengthBytes.Length + 1];
        result[0] = (byte)(offset + 55 + lengthBytes.Length);
        lengthBytes.CopyTo(result, 1);
        return result;
    }

    /// <summary>A number as RLP writes it: big-endian without leading zeros (zero is no bytes).</summary>
    private static byte[] ToBytes(BigInteger value) => value.IsZero ? [] : value.ToByteArray(true, true);

    private static ReadOnlySpan<byte> TrimZeros(ReadOnlySpan<byte> value)
    {
        var start = 0;
        while (start < value.Length && value[start] == 0)
            start++;
        return value.Slice(start);
    }
}
