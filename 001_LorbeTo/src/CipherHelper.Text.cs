using System;
using System.Buffers;
using System.Text;

internal static partial class CipherHelper
{
    /// <summary>The hash of text in an encoding; the encoded bytes are wiped after hashing.</summary>
    public static void Transform(CipherAlgorithm algorithm, ReadOnlySpan<char> data, Encoding encoding, Span<byte> destination)
    {
        var bytes = ArrayPool<byte>.Shared.Rent(encoding.GetMaxByteCount(data.Length));
        var length = encoding.GetBytes(data, bytes);
        try
        {
            Transform(algorithm, bytes.AsSpan(0, length), destination);
        }
        finally
        {
            Array.Clear(bytes, 0, length);
            ArrayPool<byte>.Shared.Return(bytes);
        }
    }
}
