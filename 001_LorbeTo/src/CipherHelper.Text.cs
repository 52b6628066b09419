using System;
using System.Buffers;
using System.Text;

/// <summary>
/// The text hash of CipherHelper, and the names its callers (under the name Checksum) give its
/// members: Hash is Transform, DeriveKey is ProcessBlockWithCounter (scrypt: N, r, p), Create is
/// CreateBuffer.
/// </summary>
internal static partial class CipherHelper
{
    public static void Hash(CipherAlgorithm algorithm, ReadOnlySpan<byte> data, Span<byte> destination) => Transform(algorithm, data, destination);

    public static void DeriveKey(ReadOnlySpan<byte> input, ReadOnlySpan<byte> salt, ulong cost, uint blockSize, uint parallelism, Span<byte> output) =>
        ProcessBlockWithCounter(input, salt, cost, blockSize, parallelism, output);

    public static void FillRandom(Span<byte> destination) => System.Security.Cryptography.RandomNumberGenerator.Fill(destination);

    public static NativeBuffer Create(int size, BufferFormat format) => CreateBuffer(size, format);

    public static NativeBuffer Create<T>(int size, BufferFormat format, T state, SpanAction<byte, T> action) => CreateBuffer(size, format, state, action);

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
